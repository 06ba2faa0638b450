/*
 * Turns one tab-separated row into a passive skill id, a UI flag and an unlock level. Load parses
 * all four columns, or under DataProvider.IsDelayLoad it parses only the leading ID and leaves the
 * rest to the private Init.
 */
using System;
using Shark;

namespace Shark 
{ 
    public class Tab_DestinySkill : IDataUnit
    {
        public Int32 ID;
        /// <summary>
        /// 技能ID
        /// </summary>
        public Int32 PassiveSkillId;
        /// <summary>
        /// 是否显示UI
        /// </summary>
        public Boolean IsShowOnUI;
        /// <summary>
        /// 解锁等级
        /// </summary>
        public Int32 UnLockLevel;
       /// <summary>
        /// 解析每一条数据
        /// </summary>
        /// <param name="dataRow">数据条</param>
        public void Load(String dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // The flag in column 2 is true only when its text upper-cases to "TRUE", so "true" and
            // "True" both count. Values such as "1", "yes" or an empty cell give false without an
            // error.
            string[] strs = dataRow.Split('\t');
            // ID
            ID = Int32.Parse(strs[0]);
            // PassiveSkillId
            PassiveSkillId = Int32.Parse(strs[1]);
            // IsShowOnUI
            IsShowOnUI = strs[2].ToUpper().Equals("TRUE") ? true : false;
            // UnLockLevel
            UnLockLevel = Int32.Parse(strs[3]);
            mIsInit = true;
        }
        public int GetId()
        {
            return ID;
        }

        private string dataRow = String.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Parses columns 1–3 again from the stored row, and ID keeps the value Load took from
        /// column 0.
        /// </summary>
        private void Init()
        {
        	string[] strs = dataRow.Split('\t');
        	// PassiveSkillId
        	PassiveSkillId = Int32.Parse(strs[1]);
        	// IsShowOnUI
        	IsShowOnUI = strs[2].ToUpper().Equals("TRUE") ? true : false;
        	// UnLockLevel
        	UnLockLevel = Int32.Parse(strs[3]);
        	mIsInit = true;
        	dataRow = string.Empty;
        }
    }

} 
