/*
 * Turns one tab-separated row of 8 columns into an Id, a type name, an active flag, a lock text ID
 * and two unlock type/parameter pairs. Load parses every column unless DataProvider.IsDelayLoad is
 * set. In that case it parses only the Id, and Init later parses columns 1 to 7 from the stored
 * row and empties it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    #region Tab_ShengLingCopySceneType
    /// <summary>
    /// Tab_ShengLingCopySceneType
    /// </summary>
    public class Tab_ShengLingCopySceneType:IDataUnit
    {
        public int Id;
        public string TypeName;
        public bool IsActive;
        public int LockStrId;
        /// <summary>
        /// Index-aligned with UnLockParamList: columns 4 and 6 fill this list and columns 5 and 7
        /// the other.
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
                TypeName = strs[1];
                // This is a case-insensitive match on TRUE; every other value, such as 1 or an
                // empty cell, gives false.
                IsActive = strs[2].ToUpper().Equals("TRUE");
                LockStrId = int.Parse(strs[3]);
                UnLockTypeList.Add(int.Parse(strs[4]));
                UnLockParamList.Add(int.Parse(strs[5]));
                UnLockTypeList.Add(int.Parse(strs[6]));
                UnLockParamList.Add(int.Parse(strs[7]));
                mIsInit = true;
            }
            else
            {
                this.dataRow = dataRow;
                int indexOf = dataRow.IndexOf('\t');
                // Only the text before the first tab is parsed here; with no tab, IndexOf returns
                // -1 and Substring throws.
                Id = int.Parse(dataRow.Substring(0, indexOf));
            }
        }
        
		public int GetId()
        {
            return Id;
        }
		
        #region private method
        /// <summary>
        /// mIsInit becomes true and dataRow is emptied only after all seven cells parse.
        /// </summary>
        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            TypeName = strs[1];
            IsActive = strs[2].ToUpper().Equals("TRUE");
            LockStrId = int.Parse(strs[3]);
            UnLockTypeList.Add(int.Parse(strs[4]));
            UnLockParamList.Add(int.Parse(strs[5]));
            UnLockTypeList.Add(int.Parse(strs[6]));
            UnLockParamList.Add(int.Parse(strs[7]));
            mIsInit = true;
            this.dataRow = string.Empty;
        }

        #endregion private method
	}
    #endregion Tab_ShengLingCopySceneType

    #region Tab_ShengLingCopySceneTypeProvider
    /// <summary>
    /// Tab_ShengLingCopySceneType访问入口
    /// </summary>
    public class Tab_ShengLingCopySceneTypeProvider : DataInstance<Tab_ShengLingCopySceneType>
    {
    }
    #endregion Tab_ShengLingCopySceneTypeProvider
}
