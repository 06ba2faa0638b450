/*
 * Turns one tab-separated row of twenty columns into an attribute id and value, a default, cost
 * fields, three unlock-rate integers and five min/max pairs in two parallel lists. Load parses it
 * all at once, or, when DataProvider.IsDelayLoad is set, only the Id, storing the row for Init to
 * parse later and then clear.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Shark
{
	public class Tab_JiLingWuHunNingHun : IDataUnit
	{
		public int Id;
		public int AttrId;
		public int AttrValue;
		public int DefaultVaule;
		public int CostType;
		public int CostValue;
		public int RealityCostType;
		public int MinUnLockRate;
		public int MaxUnLockRate;
		public int UnLockRate;
		/// <summary>
		/// MinAddValueList[i] and MaxAddValueList[i] form one pair, filled from adjacent columns.
		/// </summary>
		public List<int> MinAddValueList = new List<int>();
		public List<int> MaxAddValueList = new List<int>();
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses only the prefix up to the first tab, so every other field, including both
				// lists, stays at its default until Init runs.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] bits = dataRow.Split('\t');
				Id = int.Parse(bits[0]);
				AttrId = int.Parse(bits[1]);
				AttrValue = int.Parse(bits[2]);
				DefaultVaule = int.Parse(bits[3]);
				CostType = int.Parse(bits[4]);
				CostValue = int.Parse(bits[5]);
				RealityCostType = int.Parse(bits[6]);
				// Columns 7 to 9 are three separate integers, parsed in the order Min, Max, then
				// UnLockRate.
				MinUnLockRate = int.Parse(bits[7]);
				MaxUnLockRate = int.Parse(bits[8]);
				UnLockRate = int.Parse(bits[9]);
				// Columns 10 to 19 alternate between min and max. For example, cells
				// 1,5,2,6,3,7,4,8,5,9 give MinAddValueList [1,2,3,4,5] and MaxAddValueList
				// [5,6,7,8,9].
				this.MinAddValueList.Add(int.Parse(bits[10]));
				this.MaxAddValueList.Add(int.Parse(bits[11]));
				this.MinAddValueList.Add(int.Parse(bits[12]));
				this.MaxAddValueList.Add(int.Parse(bits[13]));
				this.MinAddValueList.Add(int.Parse(bits[14]));
				this.MaxAddValueList.Add(int.Parse(bits[15]));
				this.MinAddValueList.Add(int.Parse(bits[16]));
				this.MaxAddValueList.Add(int.Parse(bits[17]));
				this.MinAddValueList.Add(int.Parse(bits[18]));
				this.MaxAddValueList.Add(int.Parse(bits[19]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}

		void Init()
		{
			// Needs at least twenty fields, or indexing throws. The lists are appended to, so they
			// hold five entries each only when they start empty.
			string[] bits = dataRow.Split('\t');
			AttrId = int.Parse(bits[1]);
			AttrValue = int.Parse(bits[2]);
			DefaultVaule = int.Parse(bits[3]);
			CostType = int.Parse(bits[4]);
			CostValue = int.Parse(bits[5]);
			RealityCostType = int.Parse(bits[6]);
			MinUnLockRate = int.Parse(bits[7]);
			MaxUnLockRate = int.Parse(bits[8]);
			UnLockRate = int.Parse(bits[9]);
			this.MinAddValueList.Add(int.Parse(bits[10]));
			this.MaxAddValueList.Add(int.Parse(bits[11]));
			this.MinAddValueList.Add(int.Parse(bits[12]));
			this.MaxAddValueList.Add(int.Parse(bits[13]));
			this.MinAddValueList.Add(int.Parse(bits[14]));
			this.MaxAddValueList.Add(int.Parse(bits[15]));
			this.MinAddValueList.Add(int.Parse(bits[16]));
			this.MaxAddValueList.Add(int.Parse(bits[17]));
			this.MinAddValueList.Add(int.Parse(bits[18]));
			this.MaxAddValueList.Add(int.Parse(bits[19]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	};
  
	public class Tab_JiLingWuHunNingHunProvider : DataInstance<Tab_JiLingWuHunNingHun>
	{
	}
}
