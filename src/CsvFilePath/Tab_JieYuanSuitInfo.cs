/*
 * Turns one tab-separated row into an ID, a Name, two integers and a list of five ids. Load parses
 * the whole row eagerly, or, when DataProvider.IsDelayLoad is set, stores it with only the ID
 * parsed. Init then fills the other fields and discards the stored row.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Shark
{
	public class Tab_JieYuanSuitInfo : IDataUnit
	{
		public int ID;
		public string Name;
		public int Quailty;
		public int ActiveCount;
		/// <summary>
		/// Holds the five values from columns 4 to 8 in column order.
		/// </summary>
		public List<int> SuitIDList = new List<int>();
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] bits = dataRow.Split('\t');
				ID = int.Parse(bits[0]);
				Name = bits[1];
				Quailty = int.Parse(bits[2]);
				ActiveCount = int.Parse(bits[3]);
				// For example, cells 11,12,13,14,15 give SuitIDList [11,12,13,14,15]. A row with
				// fewer than nine fields throws here.
				this.SuitIDList.Add(int.Parse(bits[4]));
				this.SuitIDList.Add(int.Parse(bits[5]));
				this.SuitIDList.Add(int.Parse(bits[6]));
				this.SuitIDList.Add(int.Parse(bits[7]));
				this.SuitIDList.Add(int.Parse(bits[8]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}

		void Init()
		{
			// Adds five more ids to SuitIDList without clearing it first, so the list has five
			// entries only if it started empty.
			string[] bits = dataRow.Split('\t');
			Name = bits[1];
			Quailty = int.Parse(bits[2]);
			ActiveCount = int.Parse(bits[3]);
			this.SuitIDList.Add(int.Parse(bits[4]));
			this.SuitIDList.Add(int.Parse(bits[5]));
			this.SuitIDList.Add(int.Parse(bits[6]));
			this.SuitIDList.Add(int.Parse(bits[7]));
			this.SuitIDList.Add(int.Parse(bits[8]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	};
  
	public class Tab_JieYuanSuitInfoProvider : DataInstance<Tab_JieYuanSuitInfo>
	{
	}
}
