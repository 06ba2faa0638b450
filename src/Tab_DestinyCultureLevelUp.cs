/*
 * Turns one tab-separated row into a cost item id and count, a passive skill id, a count limit and
 * two text descriptions. Load parses all seven columns, or under DataProvider.IsDelayLoad it
 * stores the row and reads only the leading Id. The private Init fills in the rest from that
 * stored row and then clears it.
 */
using System;

namespace Shark 
{ 
    public class Tab_DestinyCultureLevelUp : IDataUnit
    {
        public Int32 Id;
        /// <summary>
        /// 消耗物品ID
        /// </summary>
        public Int32 CostItemId;
        /// <summary>
        /// 消耗物品数量
        /// </summary>
        public Int32 CostItemCount;
        /// <summary>
        /// 解锁的被动技能
        /// </summary>
        public Int32 PassiveSkillId;
        /// <summary>
        /// 增加次数条件
        /// </summary>
        public Int32 LimitTemperCount;
        /// <summary>
        /// 描述可用的技能
        /// </summary>
        public String SkillDesc;
        /// <summary>
        /// 描述不可用的技能
        /// </summary>
        public String LockSkillDesc;
       /// <summary>
        /// 解析每一条数据
        /// </summary>
        /// <param name="dataRow">数据条</param>
        public void Load(String dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Id is the text before the first tab, and a row with no tab makes Substring
                // throw.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Columns 5 and 6 are copied as raw text, so an empty cell there gives an empty
            // string. An empty numeric cell makes Int32.Parse throw.
            string[] strs = dataRow.Split('\t');
            // Id
            Id = Int32.Parse(strs[0]);
            // CostItemId
            CostItemId = Int32.Parse(strs[1]);
            // CostItemCount
            CostItemCount = Int32.Parse(strs[2]);
            // PassiveSkillId
            PassiveSkillId = Int32.Parse(strs[3]);
            // LimitTemperCount
            LimitTemperCount = Int32.Parse(strs[4]);
            // SkillDesc
            SkillDesc =strs[5];
            // LockSkillDesc
            LockSkillDesc =strs[6];
            mIsInit = true;
        }
        public int GetId()
        {
        	return Id;
        }

        private string dataRow = String.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Parses columns 1–6 only, since Load already read Id, and ends in the same state as a
        /// full Load.
        /// </summary>
        private void Init()
        {
        	string[] strs = dataRow.Split('\t');
        	// CostItemId
        	CostItemId = Int32.Parse(strs[1]);
        	// CostItemCount
        	CostItemCount = Int32.Parse(strs[2]);
        	// PassiveSkillId
        	PassiveSkillId = Int32.Parse(strs[3]);
        	// LimitTemperCount
        	LimitTemperCount = Int32.Parse(strs[4]);
        	// SkillDesc
        	SkillDesc =strs[5];
        	// LockSkillDesc
        	LockSkillDesc =strs[6];
        	mIsInit = true;
        	dataRow = string.Empty;
        }
    }

} 
