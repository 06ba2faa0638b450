/*
 * Turns one tab-separated row of 16 columns into a level-up record. It holds an Id, an item ID and
 * count, an effect index, three attribute ID/value pairs, three passive skill values and three
 * integer active markers. Load parses everything unless DataProvider.IsDelayLoad is set. Then only
 * Id is parsed, and Init parses columns 1 to 15 from the stored row and empties it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    #region Tab_ShengLingLevelUp
    /// <summary>
    /// Tab_ShengLingLevelUp
    /// </summary>
    public class Tab_ShengLingLevelUp:IDataUnit
    {
        public int Id;
        public int ItemId;
        public int ItemCount;
        public int EffectIndex;
        /// <summary>
        /// Index-aligned with AttrValueList: columns 4, 6 and 8 fill this list and columns 5, 7 and
        /// 9 the other, so index 2 pairs column 8 with column 9.
        /// </summary>
        public List<int> AttrIdList = new List<int>();
        public List<int> AttrValueList = new List<int>();
        public List<int> PassiveSkillList = new List<int>();
        /// <summary>
        /// Columns 13 to 15 are read with int.Parse rather than the TRUE-text check used for bool
        /// fields, so each cell must be an integer. PassiveSkillList gets columns 10 to 12 the same
        /// way, three entries in column order.
        /// </summary>
        public List<int> IsActiveList = new List<int>();
        #region private field

		private string dataRow = string.Empty;
		private bool mIsInit = false;
        #endregion private field

        public void Load(string dataRow)
        {
            if (!DataProvider.IsDelayLoad)
            {
                // Fewer than 16 cells makes strs[15] throw IndexOutOfRangeException.
                string[] strs = dataRow.Split('\t');
                Id = int.Parse(strs[0]);
                ItemId = int.Parse(strs[1]);
                ItemCount = int.Parse(strs[2]);
                EffectIndex = int.Parse(strs[3]);
                AttrIdList.Add(int.Parse(strs[4]));
                AttrValueList.Add(int.Parse(strs[5]));
                AttrIdList.Add(int.Parse(strs[6]));
                AttrValueList.Add(int.Parse(strs[7]));
                AttrIdList.Add(int.Parse(strs[8]));
                AttrValueList.Add(int.Parse(strs[9]));
                PassiveSkillList.Add(int.Parse(strs[10]));
                PassiveSkillList.Add(int.Parse(strs[11]));
                PassiveSkillList.Add(int.Parse(strs[12]));
                IsActiveList.Add(int.Parse(strs[13]));
                IsActiveList.Add(int.Parse(strs[14]));
                IsActiveList.Add(int.Parse(strs[15]));
                mIsInit = true;
            }
            else
            {
                this.dataRow = dataRow;
                int indexOf = dataRow.IndexOf('\t');
                Id = int.Parse(dataRow.Substring(0, indexOf));
            }
        }
        
		public int GetId()
        {
            return Id;
        }
		
        #region private method
        /// <summary>
        /// Skips column 0, because Load already set Id.
        /// </summary>
        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            ItemId = int.Parse(strs[1]);
            ItemCount = int.Parse(strs[2]);
            EffectIndex = int.Parse(strs[3]);
            AttrIdList.Add(int.Parse(strs[4]));
            AttrValueList.Add(int.Parse(strs[5]));
            AttrIdList.Add(int.Parse(strs[6]));
            AttrValueList.Add(int.Parse(strs[7]));
            AttrIdList.Add(int.Parse(strs[8]));
            AttrValueList.Add(int.Parse(strs[9]));
            PassiveSkillList.Add(int.Parse(strs[10]));
            PassiveSkillList.Add(int.Parse(strs[11]));
            PassiveSkillList.Add(int.Parse(strs[12]));
            IsActiveList.Add(int.Parse(strs[13]));
            IsActiveList.Add(int.Parse(strs[14]));
            IsActiveList.Add(int.Parse(strs[15]));
            mIsInit = true;
            this.dataRow = string.Empty;
        }

        #endregion private method
	}
    #endregion Tab_ShengLingLevelUp

    #region Tab_ShengLingLevelUpProvider
    /// <summary>
    /// Tab_ShengLingLevelUp访问入口
    /// </summary>
    public class Tab_ShengLingLevelUpProvider : DataInstance<Tab_ShengLingLevelUp>
    {
    }
    #endregion Tab_ShengLingLevelUpProvider
}
