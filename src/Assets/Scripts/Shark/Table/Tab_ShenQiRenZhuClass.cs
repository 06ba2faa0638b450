/*
 * Turns one tab-separated row of 19 columns into an ID, a name, twelve type IDs, a reward ID, two
 * text cells and an open condition type and parameter. Load either parses every column at once or,
 * when DataProvider.IsDelayLoad is set, stores the row and parses only the ID. Init then finishes
 * from the stored row and empties it. The provider subclass only binds this type to DataInstance.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    #region Tab_ShenQiRenZhuClass
    /// <summary>
    /// Tab_ShenQiRenZhuClass
    /// </summary>
    public class Tab_ShenQiRenZhuClass:IDataUnit
    {
        public int ID;
        public string Name;
        /// <summary>
        /// Filled from columns 2 through 13 in order, so TypeIdList[0] comes from column 2 and
        /// TypeIdList[11] from column 13. Entries are only appended, so one Load or Init per
        /// instance yields exactly twelve.
        /// </summary>
        public List<int> TypeIdList = new List<int>();
        public int RewardId;
        public string Introduce;
        public string Icon;
        public int OpenConditionType;
        public int OpenConditionParam;
        #region private field

		private string dataRow = string.Empty;
		private bool mIsInit = false;
        #endregion private field

        public void Load(string dataRow)
        {
            if (!DataProvider.IsDelayLoad)
            {
                // A row with fewer than 19 cells makes an index below throw
                // IndexOutOfRangeException. int.Parse throws on any blank or non-numeric number
                // cell. Extra cells are ignored.
                string[] strs = dataRow.Split('\t');
                ID = int.Parse(strs[0]);
                Name = strs[1];
                TypeIdList.Add(int.Parse(strs[2]));
                TypeIdList.Add(int.Parse(strs[3]));
                TypeIdList.Add(int.Parse(strs[4]));
                TypeIdList.Add(int.Parse(strs[5]));
                TypeIdList.Add(int.Parse(strs[6]));
                TypeIdList.Add(int.Parse(strs[7]));
                TypeIdList.Add(int.Parse(strs[8]));
                TypeIdList.Add(int.Parse(strs[9]));
                TypeIdList.Add(int.Parse(strs[10]));
                TypeIdList.Add(int.Parse(strs[11]));
                TypeIdList.Add(int.Parse(strs[12]));
                TypeIdList.Add(int.Parse(strs[13]));
                RewardId = int.Parse(strs[14]);
                Introduce = strs[15];
                Icon = strs[16];
                OpenConditionType = int.Parse(strs[17]);
                OpenConditionParam = int.Parse(strs[18]);
                mIsInit = true;
            }
            else
            {
                this.dataRow = dataRow;
                // Without any tab, IndexOf returns -1 and Substring throws, so a delayed row still
                // needs a tab after its ID.
                int indexOf = dataRow.IndexOf('\t');
                ID = int.Parse(dataRow.Substring(0, indexOf));
            }
        }
        
		public int GetId()
        {
            return ID;
        }
		
        #region private method
        /// <summary>
        /// Starts at column 1 because the delayed Load already set ID from column 0. Afterwards
        /// mIsInit is true and dataRow is emptied, so the row string is no longer held.
        /// </summary>
        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            Name = strs[1];
            TypeIdList.Add(int.Parse(strs[2]));
            TypeIdList.Add(int.Parse(strs[3]));
            TypeIdList.Add(int.Parse(strs[4]));
            TypeIdList.Add(int.Parse(strs[5]));
            TypeIdList.Add(int.Parse(strs[6]));
            TypeIdList.Add(int.Parse(strs[7]));
            TypeIdList.Add(int.Parse(strs[8]));
            TypeIdList.Add(int.Parse(strs[9]));
            TypeIdList.Add(int.Parse(strs[10]));
            TypeIdList.Add(int.Parse(strs[11]));
            TypeIdList.Add(int.Parse(strs[12]));
            TypeIdList.Add(int.Parse(strs[13]));
            RewardId = int.Parse(strs[14]);
            Introduce = strs[15];
            Icon = strs[16];
            OpenConditionType = int.Parse(strs[17]);
            OpenConditionParam = int.Parse(strs[18]);
            mIsInit = true;
            this.dataRow = string.Empty;
        }

        #endregion private method
	}
    #endregion Tab_ShenQiRenZhuClass

    #region Tab_ShenQiRenZhuClassProvider
    /// <summary>
    /// Tab_ShenQiRenZhuClass访问入口
    /// </summary>
    public class Tab_ShenQiRenZhuClassProvider : DataInstance<Tab_ShenQiRenZhuClass>
    {
    }
    #endregion Tab_ShenQiRenZhuClassProvider
}
