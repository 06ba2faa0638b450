/*
 * Turns one eight-column tab-separated row into an Id, a level sum and three attribute id/value
 * pairs. Load parses all of it, or under DataProvider.IsDelayLoad it reads only the Id and keeps
 * the row. The private Init then parses the rest and clears the stored string.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark 
{ 
    public class Tab_DiamondGongZhenAll : IDataUnit
    {
        public Int32 Id;
        /// <summary>
        /// 等级和
        /// </summary>
        public Int32 LvSum;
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
                // The Id is the text before the first tab, and a row without a tab throws from
                // Substring.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Columns 2–7 alternate id and value, so AttrIdList[i] pairs with AttrValueList[i].
            // Columns 6 and 7 give index 2, and each list ends with three entries.
            string[] strs = dataRow.Split('\t');
            // Id
            Id = Int32.Parse(strs[0]);
            // LvSum
            LvSum = Int32.Parse(strs[1]);
            // AttrIdList
            AttrIdList.Add(Int32.Parse(strs[2]));
            // AttrValueList
            AttrValueList.Add(Int32.Parse(strs[3]));
            // AttrIdList
            AttrIdList.Add(Int32.Parse(strs[4]));
            // AttrValueList
            AttrValueList.Add(Int32.Parse(strs[5]));
            // AttrIdList
            AttrIdList.Add(Int32.Parse(strs[6]));
            // AttrValueList
            AttrValueList.Add(Int32.Parse(strs[7]));
            mIsInit = true;
        }
        public int GetId()
        {
            return Id;
        }

        private string dataRow = String.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Parses columns 1–7 of the stored row, and Id is left as Load set it.
        /// </summary>
        private void Init()
        {
        	string[] strs = dataRow.Split('\t');
        	// LvSum
        	LvSum = Int32.Parse(strs[1]);
        	// AttrIdList
        	AttrIdList.Add(Int32.Parse(strs[2]));
        	// AttrValueList
        	AttrValueList.Add(Int32.Parse(strs[3]));
        	// AttrIdList
        	AttrIdList.Add(Int32.Parse(strs[4]));
        	// AttrValueList
        	AttrValueList.Add(Int32.Parse(strs[5]));
        	// AttrIdList
        	AttrIdList.Add(Int32.Parse(strs[6]));
        	// AttrValueList
        	AttrValueList.Add(Int32.Parse(strs[7]));
        	mIsInit = true;
        	dataRow = string.Empty;
        }
    }

} 
