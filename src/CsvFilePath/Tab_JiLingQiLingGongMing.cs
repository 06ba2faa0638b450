/*
 * Turns one tab-separated row into an Id, a step, two item ids, an item count and three attribute
 * id/value pairs. Load parses the full row eagerly, or, when DataProvider.IsDelayLoad is set, only
 * the Id, keeping the row so that Init can fill the remaining fields.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Shark
{
	public class Tab_JiLingQiLingGongMing : IDataUnit
	{
		public int Id;
		public int Step;
		public int ItemID;
		public int RealityItemID;
		public int ItemCount;
		public List<int> AttrIDList = new List<int>();
		public List<int> AttrValueList = new List<int>();
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// IndexOf returns -1 when the row has no tab, and Substring(0, -1) then throws.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] bits = dataRow.Split('\t');
				Id = int.Parse(bits[0]);
				Step = int.Parse(bits[1]);
				ItemID = int.Parse(bits[2]);
				// RealityItemID comes from column 3, before ItemCount in column 4, so the
				// declaration order of the fields does not match the column order.
				RealityItemID = int.Parse(bits[3]);
				ItemCount = int.Parse(bits[4]);
				// Columns 5 to 10 alternate between id and value. For example, cells
				// 8,200,9,150,10,90 give AttrIDList [8,9,10] and AttrValueList [200,150,90].
				this.AttrIDList.Add(int.Parse(bits[5]));
				this.AttrValueList.Add(int.Parse(bits[6]));
				this.AttrIDList.Add(int.Parse(bits[7]));
				this.AttrValueList.Add(int.Parse(bits[8]));
				this.AttrIDList.Add(int.Parse(bits[9]));
				this.AttrValueList.Add(int.Parse(bits[10]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}

		void Init()
		{
			// Assumes at least eleven fields. Appending means the lists hold three pairs only on
			// first fill.
			string[] bits = dataRow.Split('\t');
			Step = int.Parse(bits[1]);
			ItemID = int.Parse(bits[2]);
			RealityItemID = int.Parse(bits[3]);
			ItemCount = int.Parse(bits[4]);
			this.AttrIDList.Add(int.Parse(bits[5]));
			this.AttrValueList.Add(int.Parse(bits[6]));
			this.AttrIDList.Add(int.Parse(bits[7]));
			this.AttrValueList.Add(int.Parse(bits[8]));
			this.AttrIDList.Add(int.Parse(bits[9]));
			this.AttrValueList.Add(int.Parse(bits[10]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	};
  
	public class Tab_JiLingQiLingGongMingProvider : DataInstance<Tab_JiLingQiLingGongMing>
	{
	}
}
