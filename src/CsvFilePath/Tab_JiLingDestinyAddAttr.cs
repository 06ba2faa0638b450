/*
 * Turns one tab-separated row into an Id, a text Name, an unlock level and three attribute pairs
 * held in two parallel lists. Load either fills everything at once or, under
 * DataProvider.IsDelayLoad, keeps only the Id and the raw row for Init to parse later.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Shark
{
	public class Tab_JiLingDestinyAddAttr : IDataUnit
	{
		public int Id;
		public string Name;
		public int UnlockingLevel;
		/// <summary>
		/// Index i of AttrIDList pairs with index i of AttrValueList. Both lists are only ever
		/// appended to.
		/// </summary>
		public List<int> AttrIDList = new List<int>();
		public List<int> AttrValueList = new List<int>();
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] bits = dataRow.Split('\t');
				Id = int.Parse(bits[0]);
				Name = bits[1];
				UnlockingLevel = int.Parse(bits[2]);
				// Columns 3 to 8 alternate between id and value. For example, a row
				// "7\tX\t20\t1\t100\t2\t50\t3\t30" gives AttrIDList [1,2,3] and AttrValueList
				// [100,50,30].
				this.AttrIDList.Add(int.Parse(bits[3]));
				this.AttrValueList.Add(int.Parse(bits[4]));
				this.AttrIDList.Add(int.Parse(bits[5]));
				this.AttrValueList.Add(int.Parse(bits[6]));
				this.AttrIDList.Add(int.Parse(bits[7]));
				this.AttrValueList.Add(int.Parse(bits[8]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}

		void Init()
		{
			// Appends to the lists without clearing them, so they hold three pairs only if nothing
			// has filled them before.
			string[] bits = dataRow.Split('\t');
			Name = bits[1];
			UnlockingLevel = int.Parse(bits[2]);
			this.AttrIDList.Add(int.Parse(bits[3]));
			this.AttrValueList.Add(int.Parse(bits[4]));
			this.AttrIDList.Add(int.Parse(bits[5]));
			this.AttrValueList.Add(int.Parse(bits[6]));
			this.AttrIDList.Add(int.Parse(bits[7]));
			this.AttrValueList.Add(int.Parse(bits[8]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	};
  
	public class Tab_JiLingDestinyAddAttrProvider : DataInstance<Tab_JiLingDestinyAddAttr>
	{
	}
}
