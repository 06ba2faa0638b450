/*
 * Turns one tab-separated table row into typed fields: an Id, a breakthrough value, a cost item id
 * and count, and five attribute id/value pairs. Load either parses every column at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and reads only the leading Id. The private
 * Init later parses the remaining columns from that stored row. The two paths share the dataRow
 * and mIsInit fields, and GetId works after either one.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark 
{ 
    public class Tab_DestinyBloodLevelUp : IDataUnit
    {
        /// <summary>
        /// 数据信息说明，限实装形象ID
        /// </summary>
        public Int32 Id;
        /// <summary>
        /// 突破数据说明，突破增加属性ID
        /// </summary>
        public Int32 BreakThrough;
        /// <summary>
        /// 消耗物品说明，消耗物品ID
        /// </summary>
        public Int32 CostItemId;
        /// <summary>
        /// 消耗物品数量
        /// </summary>
        public Int32 CostItemCount;
        /// <summary>
        /// 生成时占位属性
        /// </summary>
        public List<Int32> AttrIdList = new List<Int32>();
        /// <summary>
        /// 生成时占位数值
        /// </summary>
        public List<Int32> AttrValueList = new List<Int32>();
       /// <summary>
        /// 解析每一条数据
        /// </summary>
        /// <param name="dataRow">数据条</param>
        public void Load(String dataRow)
        {
            // In delay mode only column 0 is read, and every other field keeps its default of zero
            // or an empty list until Init runs.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Id is the text before the first tab, so a row starting "12\t" gives 12. A row
                // with no tab makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Split keeps empty cells, so an empty numeric column makes Int32.Parse throw
            // FormatException. A row with fewer than 14 columns throws IndexOutOfRangeException
            // partway through, after the earlier fields are already set.
            string[] strs = dataRow.Split('\t');
            // Id
            Id = Int32.Parse(strs[0]);
            // BreakThrough
            BreakThrough = Int32.Parse(strs[1]);
            // CostItemId
            CostItemId = Int32.Parse(strs[2]);
            // CostItemCount
            CostItemCount = Int32.Parse(strs[3]);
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
        }
        public int GetId()
        {
            return Id;
        }

        private string dataRow = String.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Parses columns 1–13 of the row kept by a delayed Load and skips column 0, because Id is
        /// already set. Columns alternate id then value: columns 4 and 5 become AttrIdList[0] and
        /// AttrValueList[0], and columns 12 and 13 become index 4.
        /// </summary>
        private void Init()
        {
        	string[] strs = dataRow.Split('\t');
        	// BreakThrough
        	BreakThrough = Int32.Parse(strs[1]);
        	// CostItemId
        	CostItemId = Int32.Parse(strs[2]);
        	// CostItemCount
        	CostItemCount = Int32.Parse(strs[3]);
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
        	// Clearing the stored row releases the string once its fields have been parsed.
        	dataRow = string.Empty;
        }
    }

} 
