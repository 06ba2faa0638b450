/*
 * Turns one tab-separated row into an Id, a cost item id and count, a percent value and five
 * attribute id/value pairs. Load parses all 14 columns at once, or when DataProvider.IsDelayLoad
 * is set it keeps the row in dataRow and reads only the leading Id. The private Init then parses
 * columns 1–13 from that stored row, sets mIsInit and clears dataRow.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark 
{ 
    /// <summary>
    /// The two lists start empty and are only appended to, so each instance takes a single row; a
    /// second parse would add five more entries to each list.
    /// </summary>
    public class Tab_DestinyTemperBase : IDataUnit
    {
        /// <summary>
        /// 刀锋命锻Id
        /// </summary>
        public Int32 Id;
        /// <summary>
        /// 消耗物品Id
        /// </summary>
        public Int32 CostItemId;
        /// <summary>
        /// 消耗物品数量
        /// </summary>
        public Int32 CostItemNum;
        /// <summary>
        /// 命锻系数区间开头值
        /// </summary>
        public Int32 MaxPercent;
        /// <summary>
        /// 增加上限属性Id
        /// </summary>
        public List<Int32> AttrIdList = new List<Int32>();
        /// <summary>
        /// 增加上限属性数值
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
                // Only the Id is parsed here, from the text before the first tab, and a row
                // without a tab makes Substring throw.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Columns 4–13 alternate attribute id and value, so AttrIdList[i] pairs with
            // AttrValueList[i]. Columns 4 and 5 give index 0, and columns 12 and 13 give index 4.
            string[] strs = dataRow.Split('\t');
            // Id
            Id = Int32.Parse(strs[0]);
            // CostItemId
            CostItemId = Int32.Parse(strs[1]);
            // CostItemNum
            CostItemNum = Int32.Parse(strs[2]);
            // MaxPercent
            MaxPercent = Int32.Parse(strs[3]);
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
            // AttrIdList
            AttrIdList.Add(Int32.Parse(strs[10]));
            // AttrValueList
            AttrValueList.Add(Int32.Parse(strs[11]));
            // AttrIdList
            AttrIdList.Add(Int32.Parse(strs[12]));
            // AttrValueList
            AttrValueList.Add(Int32.Parse(strs[13]));
            // mIsInit is true after a full Load and after Init, and stays false after a delayed
            // Load.
            mIsInit = true;
        }
        public int GetId()
        {
            return Id;
        }

        private string dataRow = String.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Skips column 0, which Load already parsed into Id, and repeats the full parse of the
        /// remaining columns.
        /// </summary>
        private void Init()
        {
        	string[] strs = dataRow.Split('\t');
        	// CostItemId
        	CostItemId = Int32.Parse(strs[1]);
        	// CostItemNum
        	CostItemNum = Int32.Parse(strs[2]);
        	// MaxPercent
        	MaxPercent = Int32.Parse(strs[3]);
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
        	// AttrIdList
        	AttrIdList.Add(Int32.Parse(strs[10]));
        	// AttrValueList
        	AttrValueList.Add(Int32.Parse(strs[11]));
        	// AttrIdList
        	AttrIdList.Add(Int32.Parse(strs[12]));
        	// AttrValueList
        	AttrValueList.Add(Int32.Parse(strs[13]));
        	mIsInit = true;
        	dataRow = string.Empty;
        }
    }

} 
