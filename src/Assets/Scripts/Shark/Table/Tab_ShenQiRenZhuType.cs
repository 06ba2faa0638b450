/*
 * Turns one tab-separated row of 11 columns into a goal record: a text ID, goal type, goal count,
 * parameter, reward ID, two reward numbers, a show flag and two reward item IDs. Load parses
 * everything at once unless DataProvider.IsDelayLoad is set. In that case only the ID is read, and
 * Init parses the rest from the saved row later.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    #region Tab_ShenQiRenZhuType
    /// <summary>
    /// Tab_ShenQiRenZhuType
    /// </summary>
    public class Tab_ShenQiRenZhuType:IDataUnit
    {
        public int ID;
        public int DicStrId;
        public int GoalType;
        public int GoalNum;
        public int Param;
        public int RewaredId;
        /// <summary>
        /// Holds columns 6 and 7 as entries 0 and 1, appended in that order; RewardItemIdList
        /// likewise holds columns 9 and 10.
        /// </summary>
        public List<int> RewaredNumList = new List<int>();
        public bool ShowRewardNum;
        public List<int> RewardItemIdList = new List<int>();
        #region private field

		private string dataRow = string.Empty;
		private bool mIsInit = false;
        #endregion private field

        public void Load(string dataRow)
        {
            if (!DataProvider.IsDelayLoad)
            {
                string[] strs = dataRow.Split('\t');
                ID = int.Parse(strs[0]);
                DicStrId = int.Parse(strs[1]);
                GoalType = int.Parse(strs[2]);
                GoalNum = int.Parse(strs[3]);
                Param = int.Parse(strs[4]);
                RewaredId = int.Parse(strs[5]);
                RewaredNumList.Add(int.Parse(strs[6]));
                RewaredNumList.Add(int.Parse(strs[7]));
                // Only the text TRUE, in any letter case, gives true; 1, yes or an empty cell give
                // false instead of throwing.
                ShowRewardNum = strs[8].ToUpper().Equals("TRUE");
                RewardItemIdList.Add(int.Parse(strs[9]));
                RewardItemIdList.Add(int.Parse(strs[10]));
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
        /// <summary>
        /// Column 0 is skipped because the delayed Load already parsed ID. The other ten columns
        /// are parsed exactly as the eager branch does, and then the stored row is emptied.
        /// </summary>
        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            DicStrId = int.Parse(strs[1]);
            GoalType = int.Parse(strs[2]);
            GoalNum = int.Parse(strs[3]);
            Param = int.Parse(strs[4]);
            RewaredId = int.Parse(strs[5]);
            RewaredNumList.Add(int.Parse(strs[6]));
            RewaredNumList.Add(int.Parse(strs[7]));
            ShowRewardNum = strs[8].ToUpper().Equals("TRUE");
            RewardItemIdList.Add(int.Parse(strs[9]));
            RewardItemIdList.Add(int.Parse(strs[10]));
            mIsInit = true;
            this.dataRow = string.Empty;
        }

        #endregion private method
	}
    #endregion Tab_ShenQiRenZhuType

    #region Tab_ShenQiRenZhuTypeProvider
    /// <summary>
    /// Tab_ShenQiRenZhuType访问入口
    /// </summary>
    public class Tab_ShenQiRenZhuTypeProvider : DataInstance<Tab_ShenQiRenZhuType>
    {
    }
    #endregion Tab_ShenQiRenZhuTypeProvider
}
