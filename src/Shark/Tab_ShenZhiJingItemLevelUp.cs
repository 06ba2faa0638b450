/*
 * Parses a 21-column tab-separated row describing one level-up entry: a cost item, four property
 * ID and value pairs, skill fields, unlock conditions, a layer and steps. Load parses everything
 * unless DataProvider.IsDelayLoad is set. In that case it parses only ID and keeps the row for
 * Init, which fills the rest and clears the kept row. mIsInit marks that the full parse is done.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ShenZhiJingItemLevelUp : IDataUnit
    {
        public int ID; 
        public int LevelUpType; 
        public int Level; 
        public int CostItemId; 
        public int CostItemNum; 
        /// <summary>
        /// These are parallel lists: AddPropertyIDList[i] pairs with AddPropertyValueList[i], and a
        /// full parse adds exactly four pairs from columns 5 to 12.
        /// </summary>
        public List<int> AddPropertyIDList = new List<int>();
        public List<int> AddPropertyValueList = new List<int>();
        public int SkillID; 
        public int SkillLevel; 
        public int UnlockNextSkillLevel; 
        public int HuaShenLevelLimit; 
        public int UnlockId; 
        public int UnlockValue; 
        public int Layer; 
        public int Steps; 

        public void Load(string dataRow)
        {
        	if (DataProvider.IsDelayLoad)
        	{
        		this.dataRow = dataRow;
                // A row such as "305\t..." yields ID 305 without touching the other columns, so
                // their fields keep their defaults until Init runs.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        	}
        	else
        	{
				string[] arr = dataRow.Split('\t');
                ID = int.Parse(arr[0]);
                LevelUpType = int.Parse(arr[1]);
                Level = int.Parse(arr[2]);
                CostItemId = int.Parse(arr[3]);
                CostItemNum = int.Parse(arr[4]);
                // Each Add call appends, so loading this instance again would grow the lists to
                // eight pairs instead of replacing them.
                AddPropertyIDList.Add(int.Parse(arr[5]));
                AddPropertyValueList.Add(int.Parse(arr[6]));
                AddPropertyIDList.Add(int.Parse(arr[7]));
                AddPropertyValueList.Add(int.Parse(arr[8]));
                AddPropertyIDList.Add(int.Parse(arr[9]));
                AddPropertyValueList.Add(int.Parse(arr[10]));
                AddPropertyIDList.Add(int.Parse(arr[11]));
                AddPropertyValueList.Add(int.Parse(arr[12]));
                // The skill and unlock fields follow the property pairs from column 13 on, so
                // inserting another pair column would shift all of them.
                SkillID = int.Parse(arr[13]);
                SkillLevel = int.Parse(arr[14]);
                UnlockNextSkillLevel = int.Parse(arr[15]);
                HuaShenLevelLimit = int.Parse(arr[16]);
                UnlockId = int.Parse(arr[17]);
                UnlockValue = int.Parse(arr[18]);
                Layer = int.Parse(arr[19]);
                Steps = int.Parse(arr[20]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.ID;
        }
        
        private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		private void Init()
		{
		    // Uses the same column positions as the eager branch, skipping column 0 because ID is
		    // already set.
		    string[] arr = dataRow.Split('\t');
		    LevelUpType = int.Parse(arr[1]);
            Level = int.Parse(arr[2]);
            CostItemId = int.Parse(arr[3]);
            CostItemNum = int.Parse(arr[4]);
            AddPropertyIDList.Add(int.Parse(arr[5]));
            AddPropertyValueList.Add(int.Parse(arr[6]));
            AddPropertyIDList.Add(int.Parse(arr[7]));
            AddPropertyValueList.Add(int.Parse(arr[8]));
            AddPropertyIDList.Add(int.Parse(arr[9]));
            AddPropertyValueList.Add(int.Parse(arr[10]));
            AddPropertyIDList.Add(int.Parse(arr[11]));
            AddPropertyValueList.Add(int.Parse(arr[12]));
            SkillID = int.Parse(arr[13]);
            SkillLevel = int.Parse(arr[14]);
            UnlockNextSkillLevel = int.Parse(arr[15]);
            HuaShenLevelLimit = int.Parse(arr[16]);
            UnlockId = int.Parse(arr[17]);
            UnlockValue = int.Parse(arr[18]);
            Layer = int.Parse(arr[19]);
            Steps = int.Parse(arr[20]);
            mIsInit = true;
            dataRow = string.Empty;
		}
    }
    
    public class Tab_ShenZhiJingItemLevelUpProvider : DataInstance<Tab_ShenZhiJingItemLevelUp>
    {
    }
}
