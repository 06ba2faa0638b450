/*
 * Turns one three-column tab-separated row into an Id, a required level and a rate. Load parses
 * all three, or under DataProvider.IsDelayLoad it parses only the Id. The private Init then parses
 * columns 1 and 2 from the stored row.
 */
using System;
using Shark;

namespace Shark 
{ 
    public class Tab_DiamondGongZhenEnum : IDataUnit
    {
        /// <summary>
        /// ID
        /// </summary>
        public Int32 Id;
        /// <summary>
        /// 需求等级
        /// </summary>
        public Int32 ConditionCuilianLv;
        /// <summary>
        /// 成功概率
        /// </summary>
        public Int32 Rate;
       /// <summary>
        /// 解析每一条数据
        /// </summary>
        /// <param name="dataRow">数据条</param>
        public void Load(String dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is read here.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // A row with fewer than three columns throws IndexOutOfRangeException, and an empty
            // cell makes Int32.Parse throw.
            string[] strs = dataRow.Split('\t');
            // Id
            Id = Int32.Parse(strs[0]);
            // ConditionCuilianLv
            ConditionCuilianLv = Int32.Parse(strs[1]);
            // Rate
            Rate = Int32.Parse(strs[2]);
            mIsInit = true;
        }
        public int GetId()
        {
            return Id;
        }

        private string dataRow = String.Empty;
        private bool mIsInit = false;
        private void Init()
        {
        	string[] strs = dataRow.Split('\t');
        	// ConditionCuilianLv
        	ConditionCuilianLv = Int32.Parse(strs[1]);
        	// Rate
        	Rate = Int32.Parse(strs[2]);
        	mIsInit = true;
        	dataRow = string.Empty;
        }
    }

} 
