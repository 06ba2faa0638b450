/*
 * Parses one tab-separated row into a reward record: an ID, a dictionary ID, two three-entry lists
 * and two more integers. Load parses everything at once or, in delay mode, only the ID, leaving
 * the rest to the private Init. Both paths read the same ten columns in the same order.
 */
using System;
using System.Collections.Generic;
using Shark.Define;

namespace Shark
{
    public class Tab_CombatPetReward: IDataUnit
    {
		/// <summary>
		/// 地图ID对应
		/// </summary>
		public int ID;
		
		/// <summary>
		/// 使用的字典ID对应的奖励
		/// </summary>
		public int DicId;
		
		/// <summary>
		/// 星级限制
		/// </summary>
		public List<int> StarLimitList = new List<int>();
		
		/// <summary>
		/// 模板表中对应的加成列表的ID
		/// </summary>
		public List<int> BonusIndexList = new List<int>();
		
		/// <summary>
		/// 通关奖励
		/// </summary>
		public int PassReward;
		
		/// <summary>
		/// 显示的外观
		/// </summary>
		public int FakeObjectId;
		

		/// <summary>
		/// Holds the raw row in delay mode until Init parses it, after which it is emptied.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		/// <summary>
		///	仅返回第一列的索引数据，剩余数据延时读取
		/// </summary>
		public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int nIndex = dataRow.IndexOf('\t');
                ID = int.Parse(dataRow.Substring(0, nIndex));
            }
            else
            {
                // Columns 2 to 4 fill StarLimitList and columns 5 to 7 fill BonusIndexList in
                // order, so each list ends with three entries. A row with fewer than ten columns
                // throws IndexOutOfRangeException.
                string[] rows = dataRow.Split('\t');
                ID = int.Parse(rows[0]);
                DicId = int.Parse(rows[1]);
                StarLimitList.Add(int.Parse(rows[2]));
                StarLimitList.Add(int.Parse(rows[3]));
                StarLimitList.Add(int.Parse(rows[4]));
                BonusIndexList.Add(int.Parse(rows[5]));
                BonusIndexList.Add(int.Parse(rows[6]));
                BonusIndexList.Add(int.Parse(rows[7]));
                PassReward = int.Parse(rows[8]);
                FakeObjectId = int.Parse(rows[9]);
                mIsInit = true;
            }
			
		}

		public int GetId()
		{
			return ID;
		}

		#region delay load
		private void Init()
		{
			// Begins at column 1 because Load has already set ID. After Init has emptied dataRow,
			// Split yields a single element, so a repeat call throws on rows[1].
			string[] rows = dataRow.Split('\t');
			DicId = int.Parse(rows[1]);
			StarLimitList.Add(int.Parse(rows[2]));
			StarLimitList.Add(int.Parse(rows[3]));
			StarLimitList.Add(int.Parse(rows[4]));
			BonusIndexList.Add(int.Parse(rows[5]));
			BonusIndexList.Add(int.Parse(rows[6]));
			BonusIndexList.Add(int.Parse(rows[7]));
			PassReward = int.Parse(rows[8]);
			FakeObjectId = int.Parse(rows[9]);
			mIsInit = true;
			dataRow = string.Empty;
		}

		#endregion 
    }

	public class Tab_CombatPetRewardProvider : DataInstance<Tab_CombatPetReward>{}
}
