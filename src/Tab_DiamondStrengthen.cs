/*
 * Turns one seven-column tab-separated row into an ID, two attribute ids, two attribute amounts,
 * and a needed item id and count. Load parses everything, or under DataProvider.IsDelayLoad it
 * keeps the row and reads only the ID, leaving the private Init to finish.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark 
{ 
    public class Tab_DiamondStrengthen : IDataUnit
    {
        /// <summary>
        /// 宝钻强化Id
        /// </summary>
        public Int32 ID;
        /// <summary>
        /// 增加属性Id
        /// </summary>
        public List<Int32> AttrIdList = new List<Int32>();
        /// <summary>
        /// 增加属性数值
        /// </summary>
        public List<Int32> AttrNumList = new List<Int32>();
        /// <summary>
        /// 需要物品Id
        /// </summary>
        public Int32 NeedItemId;
        /// <summary>
        /// 需要物品数量
        /// </summary>
        public Int32 NeedItemNum;
       /// <summary>
        /// 解析每一条数据
        /// </summary>
        /// <param name="dataRow">数据条</param>
        public void Load(String dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is read.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Ids and amounts sit in separate blocks here rather than alternating. Columns 1 and 2
            // fill AttrIdList and columns 3 and 4 fill AttrNumList, so by list index column 1
            // pairs with column 3 and column 2 with column 4.
            string[] strs = dataRow.Split('\t');
            // ID
            ID = Int32.Parse(strs[0]);
            // AttrIdList
            AttrIdList.Add(Int32.Parse(strs[1]));
            // AttrIdList
            AttrIdList.Add(Int32.Parse(strs[2]));
            // AttrNumList
            AttrNumList.Add(Int32.Parse(strs[3]));
            // AttrNumList
            AttrNumList.Add(Int32.Parse(strs[4]));
            // NeedItemId
            NeedItemId = Int32.Parse(strs[5]);
            // NeedItemNum
            NeedItemNum = Int32.Parse(strs[6]);
            mIsInit = true;
        }
        public int GetId()
        {
            return ID;
        }

        private string dataRow = String.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Parses columns 1–6 of the stored row in the same block order, then sets mIsInit and
        /// clears dataRow.
        /// </summary>
        private void Init()
        {
        	string[] strs = dataRow.Split('\t');
        	// AttrIdList
        	AttrIdList.Add(Int32.Parse(strs[1]));
        	// AttrIdList
        	AttrIdList.Add(Int32.Parse(strs[2]));
        	// AttrNumList
        	AttrNumList.Add(Int32.Parse(strs[3]));
        	// AttrNumList
        	AttrNumList.Add(Int32.Parse(strs[4]));
        	// NeedItemId
        	NeedItemId = Int32.Parse(strs[5]);
        	// NeedItemNum
        	NeedItemNum = Int32.Parse(strs[6]);
        	mIsInit = true;
        	dataRow = string.Empty;
        }
    }

} 
