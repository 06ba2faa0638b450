/*
 * Turns one tab-separated row of 7 columns into an Id, an active flag, a boss count and two unlock
 * type/parameter pairs. Load parses everything unless DataProvider.IsDelayLoad is set. Then only
 * Id is parsed, and Init later parses columns 1 to 6 from the stored row and clears it. GetId
 * returns the Id field.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    #region Tab_ShengLingCopySceneLimit
    /// <summary>
    /// Tab_ShengLingCopySceneLimit
    /// </summary>
    public class Tab_ShengLingCopySceneLimit:IDataUnit
    {
        public int Id;
        public bool IsActive;
        public int BossCount;
        /// <summary>
        /// Index-aligned with UnLockParamList: columns 3 and 5 fill this list and columns 4 and 6
        /// the other, so index 1 pairs column 5 with column 6.
        /// </summary>
        public List<int> UnLockTypeList = new List<int>();
        public List<int> UnLockParamList = new List<int>();
        #region private field

		private string dataRow = string.Empty;
		private bool mIsInit = false;
        #endregion private field

        public void Load(string dataRow)
        {
            if (!DataProvider.IsDelayLoad)
            {
                string[] strs = dataRow.Split('\t');
                Id = int.Parse(strs[0]);
                // Only TRUE, in any letter case, yields true; any other text, including 1 or an
                // empty cell, yields false without throwing.
                IsActive = strs[1].ToUpper().Equals("TRUE");
                BossCount = int.Parse(strs[2]);
                UnLockTypeList.Add(int.Parse(strs[3]));
                UnLockParamList.Add(int.Parse(strs[4]));
                UnLockTypeList.Add(int.Parse(strs[5]));
                UnLockParamList.Add(int.Parse(strs[6]));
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
        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            IsActive = strs[1].ToUpper().Equals("TRUE");
            BossCount = int.Parse(strs[2]);
            UnLockTypeList.Add(int.Parse(strs[3]));
            UnLockParamList.Add(int.Parse(strs[4]));
            UnLockTypeList.Add(int.Parse(strs[5]));
            UnLockParamList.Add(int.Parse(strs[6]));
            mIsInit = true;
            this.dataRow = string.Empty;
        }

        #endregion private method
	}
    #endregion Tab_ShengLingCopySceneLimit

    #region Tab_ShengLingCopySceneLimitProvider
    /// <summary>
    /// Tab_ShengLingCopySceneLimit访问入口
    /// </summary>
    public class Tab_ShengLingCopySceneLimitProvider : DataInstance<Tab_ShengLingCopySceneLimit>
    {
    }
    #endregion Tab_ShengLingCopySceneLimitProvider
}
