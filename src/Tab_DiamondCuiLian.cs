/*
 * Turns one 11-column tab-separated row into an Id, a required level, a cost item id and count,
 * three attribute id/value pairs and a rate. Load parses everything at once, or under
 * DataProvider.IsDelayLoad it stores the row and reads only the Id. The private Init then parses
 * the rest from the stored row, sets mIsInit and clears dataRow.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark 
{ 
    public class Tab_DiamondCuiLian : IDataUnit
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
        /// 消耗物品ID
        /// </summary>
        public Int32 CostItemId;
        /// <summary>
        /// 消耗物品数量
        /// </summary>
        public Int32 CostItemNum;
        /// <summary>
        /// 属性类型ID
        /// </summary>
        public List<Int32> AttrIdList = new List<Int32>();
        /// <summary>
        /// 属性数值
        /// </summary>
        public List<Int32> AttrValueList = new List<Int32>();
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
                // Reads only the text before the first tab, and a row without a tab makes
                // Substring throw.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Columns 4–9 alternate attribute id and value, so AttrIdList[i] pairs with
            // AttrValueList[i], and column 10, after the pairs, is Rate. A row with fewer than 11
            // columns throws IndexOutOfRangeException after the earlier fields are already set.
            string[] strs = dataRow.Split('\t');
            // Id
            Id = Int32.Parse(strs[0]);
            // ConditionCuilianLv
            ConditionCuilianLv = Int32.Parse(strs[1]);
            // CostItemId
            CostItemId = Int32.Parse(strs[2]);
            // CostItemNum
            CostItemNum = Int32.Parse(strs[3]);
            // AttrIdList
            AttrIdList.Add(Int32.Parse(strs[4]));
            // AttrValueList
            AttrValueList.Add(Int32.Parse(strs[5]));
            // AttrIdList
            AttrIdList.Add(Int32.Parse(strs[6]));
            // AttrValueList
            AttrValueList.Add(Int32.Parse(strs[7]));
            // AttrIdList
            AttrIdList.Add(Int32.Parse(strs[8]));
            // AttrValueList
            AttrValueList.Add(Int32.Parse(strs[9]));
            // Rate
            Rate = Int32.Parse(strs[10]);
            mIsInit = true;
        }
        public int GetId()
        {
            return Id;
        }

        private string dataRow = String.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Parses columns 1–10 of the stored row in the same order as Load, and leaves Id as
        /// already set.
        /// </summary>
        private void Init()
        {
        	string[] strs = dataRow.Split('\t');
        	// ConditionCuilianLv
        	ConditionCuilianLv = Int32.Parse(strs[1]);
        	// CostItemId
        	CostItemId = Int32.Parse(strs[2]);
        	// CostItemNum
        	CostItemNum = Int32.Parse(strs[3]);
        	// AttrIdList
        	AttrIdList.Add(Int32.Parse(strs[4]));
        	// AttrValueList
        	AttrValueList.Add(Int32.Parse(strs[5]));
        	// AttrIdList
        	AttrIdList.Add(Int32.Parse(strs[6]));
        	// AttrValueList
        	AttrValueList.Add(Int32.Parse(strs[7]));
        	// AttrIdList
        	AttrIdList.Add(Int32.Parse(strs[8]));
        	// AttrValueList
        	AttrValueList.Add(Int32.Parse(strs[9]));
        	// Rate
        	Rate = Int32.Parse(strs[10]);
        	mIsInit = true;
        	// Clearing dataRow releases the string, while the lists keep the parsed values.
        	dataRow = string.Empty;
        }
    }

} 
