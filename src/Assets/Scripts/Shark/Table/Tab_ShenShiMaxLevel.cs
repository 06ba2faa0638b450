/*
 * Turns one tab-separated row of 9 columns into an ID and four pairs of values held in two
 * parallel lists. Load parses everything unless DataProvider.IsDelayLoad is set. In that case only
 * the ID is parsed, and Init reads the pairs from the saved row later and empties it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    #region Tab_ShenShiMaxLevel
    /// <summary>
    /// Tab_ShenShiMaxLevel
    /// </summary>
    public class Tab_ShenShiMaxLevel:IDataUnit
    {
        public int ID;
        /// <summary>
        /// Paired by index with ShenShiMaxLevelList. Odd columns 1, 3, 5 and 7 fill this list, and
        /// the following even columns 2, 4, 6 and 8 fill the other, so column 5 lands at index 2
        /// beside column 6.
        /// </summary>
        public List<int> ShenShiIdList = new List<int>();
        public List<int> ShenShiMaxLevelList = new List<int>();
        #region private field

		private string dataRow = string.Empty;
		private bool mIsInit = false;
        #endregion private field

        public void Load(string dataRow)
        {
            if (!DataProvider.IsDelayLoad)
            {
                // Needs at least nine cells, each an integer, or the index or int.Parse throws;
                // later cells are ignored.
                string[] strs = dataRow.Split('\t');
                ID = int.Parse(strs[0]);
                ShenShiIdList.Add(int.Parse(strs[1]));
                ShenShiMaxLevelList.Add(int.Parse(strs[2]));
                ShenShiIdList.Add(int.Parse(strs[3]));
                ShenShiMaxLevelList.Add(int.Parse(strs[4]));
                ShenShiIdList.Add(int.Parse(strs[5]));
                ShenShiMaxLevelList.Add(int.Parse(strs[6]));
                ShenShiIdList.Add(int.Parse(strs[7]));
                ShenShiMaxLevelList.Add(int.Parse(strs[8]));
                mIsInit = true;
            }
            else
            {
                this.dataRow = dataRow;
                int indexOf = dataRow.IndexOf('\t');
                ID = int.Parse(dataRow.Substring(0, indexOf));
            }
        }
        
		public int GetId()
        {
            return ID;
        }
		
        #region private method
        private void Init()
        {
            // Uses the same column order as the eager branch, which keeps both lists at equal
            // length and aligned. After this, mIsInit is true and the saved row is emptied.
            string[] strs = dataRow.Split('\t');
            ShenShiIdList.Add(int.Parse(strs[1]));
            ShenShiMaxLevelList.Add(int.Parse(strs[2]));
            ShenShiIdList.Add(int.Parse(strs[3]));
            ShenShiMaxLevelList.Add(int.Parse(strs[4]));
            ShenShiIdList.Add(int.Parse(strs[5]));
            ShenShiMaxLevelList.Add(int.Parse(strs[6]));
            ShenShiIdList.Add(int.Parse(strs[7]));
            ShenShiMaxLevelList.Add(int.Parse(strs[8]));
            mIsInit = true;
            this.dataRow = string.Empty;
        }

        #endregion private method
	}
    #endregion Tab_ShenShiMaxLevel

    #region Tab_ShenShiMaxLevelProvider
    /// <summary>
    /// Tab_ShenShiMaxLevel访问入口
    /// </summary>
    public class Tab_ShenShiMaxLevelProvider : DataInstance<Tab_ShenShiMaxLevel>
    {
    }
    #endregion Tab_ShenShiMaxLevelProvider
}
