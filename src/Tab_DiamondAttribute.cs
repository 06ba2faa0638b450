/*
 * Turns one eight-column tab-separated row into an ID, a required level and three attribute
 * id/value pairs. Load parses the row fully, or under DataProvider.IsDelayLoad it reads only the
 * ID. In that case the private Init parses the rest from the stored row.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark 
{ 
    public class Tab_DiamondAttribute : IDataUnit
    {
        /// <summary>
        /// 属性ID
        /// </summary>
        public Int32 ID;
        /// <summary>
        /// 需求等级
        /// </summary>
        public Int32 MinLevel;
        /// <summary>
        /// 属性枚举ID
        /// </summary>
        public List<Int32> AttrIDList = new List<Int32>();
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
                // The ID is the text before the first tab, and a row without a tab throws from
                // Substring.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Columns 2–7 alternate id and value: columns 2 and 3 give AttrIDList[0] and
            // AttrValueList[0], and columns 6 and 7 give index 2. Each list ends with three
            // entries.
            string[] strs = dataRow.Split('\t');
            // ID
            ID = Int32.Parse(strs[0]);
            // MinLevel
            MinLevel = Int32.Parse(strs[1]);
            // AttrIDList
            AttrIDList.Add(Int32.Parse(strs[2]));
            // AttrValueList
            AttrValueList.Add(Int32.Parse(strs[3]));
            // AttrIDList
            AttrIDList.Add(Int32.Parse(strs[4]));
            // AttrValueList
            AttrValueList.Add(Int32.Parse(strs[5]));
            // AttrIDList
            AttrIDList.Add(Int32.Parse(strs[6]));
            // AttrValueList
            AttrValueList.Add(Int32.Parse(strs[7]));
            mIsInit = true;
        }
        public int GetId()
        {
            return ID;
        }

        private string dataRow = String.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Parses columns 1–7 of the stored row and leaves ID as Load set it, then sets mIsInit and
        /// clears dataRow.
        /// </summary>
        private void Init()
        {
        	string[] strs = dataRow.Split('\t');
        	// MinLevel
        	MinLevel = Int32.Parse(strs[1]);
        	// AttrIDList
        	AttrIDList.Add(Int32.Parse(strs[2]));
        	// AttrValueList
        	AttrValueList.Add(Int32.Parse(strs[3]));
        	// AttrIDList
        	AttrIDList.Add(Int32.Parse(strs[4]));
        	// AttrValueList
        	AttrValueList.Add(Int32.Parse(strs[5]));
        	// AttrIDList
        	AttrIDList.Add(Int32.Parse(strs[6]));
        	// AttrValueList
        	AttrValueList.Add(Int32.Parse(strs[7]));
        	mIsInit = true;
        	dataRow = string.Empty;
        }
    }

} 
