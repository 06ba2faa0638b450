/*
 * Turns one 11-column tab-separated row into an Id, a components text, a level, a cost item id and
 * count, and three attribute id/value pairs. Load parses every column, or when
 * DataProvider.IsDelayLoad is set it stores the row and reads only the Id. The private Init then
 * parses the rest from the stored row and clears it.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark 
{ 
    public class Tab_DiamondGongZhen : IDataUnit
    {
        public Int32 Id;
        /// <summary>
        /// 宝石组类型（宝石组＋镶嵌位置）
        /// </summary>
        public String Components;
        /// <summary>
        /// 等级
        /// </summary>
        public Int32 Lv;
        /// <summary>
        /// 消耗物品ID
        /// </summary>
        public Int32 CostItemId;
        /// <summary>
        /// 消耗物品数量
        /// </summary>
        public Int32 CostItemNum;
        /// <summary>
        /// 属性ID
        /// </summary>
        public List<Int32> AttrIdList = new List<Int32>();
        /// <summary>
        /// 属性数值
        /// </summary>
        public List<Int32> AttrValueList = new List<Int32>();
       /// <summary>
        /// 解析每一条数据
        /// </summary>
        /// <param name="dataRow">数据条</param>
        public void Load(String dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed, and a row without a tab throws
                // from Substring.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Column 1 is copied as raw text, so it can be empty without an error. Columns 5–10
            // alternate id and value: columns 5 and 6 give index 0 of each list, and columns 9 and
            // 10 give index 2.
            string[] strs = dataRow.Split('\t');
            // Id
            Id = Int32.Parse(strs[0]);
            // Components
            Components =strs[1];
            // Lv
            Lv = Int32.Parse(strs[2]);
            // CostItemId
            CostItemId = Int32.Parse(strs[3]);
            // CostItemNum
            CostItemNum = Int32.Parse(strs[4]);
            // AttrIdList
            AttrIdList.Add(Int32.Parse(strs[5]));
            // AttrValueList
            AttrValueList.Add(Int32.Parse(strs[6]));
            // AttrIdList
            AttrIdList.Add(Int32.Parse(strs[7]));
            // AttrValueList
            AttrValueList.Add(Int32.Parse(strs[8]));
            // AttrIdList
            AttrIdList.Add(Int32.Parse(strs[9]));
            // AttrValueList
            AttrValueList.Add(Int32.Parse(strs[10]));
            mIsInit = true;
        }
        public int GetId()
        {
            return Id;
        }

        private string dataRow = String.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Parses columns 1–10 of the stored row with the same layout and leaves Id from Load, then
        /// sets mIsInit.
        /// </summary>
        private void Init()
        {
        	string[] strs = dataRow.Split('\t');
        	// Components
        	Components =strs[1];
        	// Lv
        	Lv = Int32.Parse(strs[2]);
        	// CostItemId
        	CostItemId = Int32.Parse(strs[3]);
        	// CostItemNum
        	CostItemNum = Int32.Parse(strs[4]);
        	// AttrIdList
        	AttrIdList.Add(Int32.Parse(strs[5]));
        	// AttrValueList
        	AttrValueList.Add(Int32.Parse(strs[6]));
        	// AttrIdList
        	AttrIdList.Add(Int32.Parse(strs[7]));
        	// AttrValueList
        	AttrValueList.Add(Int32.Parse(strs[8]));
        	// AttrIdList
        	AttrIdList.Add(Int32.Parse(strs[9]));
        	// AttrValueList
        	AttrValueList.Add(Int32.Parse(strs[10]));
        	mIsInit = true;
        	// Releases the stored row once its fields are parsed.
        	dataRow = string.Empty;
        }
    }

} 
