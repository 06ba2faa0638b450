/*
 * Parses one tab-separated row of 31 integer columns into ID, three counters and three lists.
 * WeekWeightList comes from columns 4–10 (seven entries), and PushLevelList and PushShopIDList
 * come from columns 11–20 and 21–30 (ten entries each). Load parses all columns at once unless
 * DataProvider.IsDelayLoad is set. In that case it stores the raw row and parses only ID, so the
 * private Init can parse columns 1–30 from it later. Both paths set mIsInit after the last column,
 * and Init also empties the stored row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_TaiGuRelicBase : IDataUnit
    {
        #region 表格原变量
        public int ID;

        public int ActStartTime;

        public int RefMaxNum;

        public int RefFreeNum;

        /// <summary>
        /// Holds seven entries, one per column from 4 through 10, so entry i is column 4 + i.
        /// </summary>
        public List<int> WeekWeightList = new List<int>();

        /// <summary>
        /// Holds ten entries from columns 11–20; entry i is column 11 + i, so PushLevelList[9] is
        /// column 20.
        /// </summary>
        public List<int> PushLevelList = new List<int>();

        /// <summary>
        /// Holds ten entries from columns 21–30; entry i is column 21 + i, so it lines up by index
        /// with PushLevelList.
        /// </summary>
        public List<int> PushShopIDList = new List<int>();

        #endregion

        /// <summary>
        /// Holds the raw row between a delayed Load and Init, and is empty otherwise.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        #region 自动生成

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;

                // Parses only the text before the first tab; if the row has no tab, IndexOf
                // returns -1 and Substring throws.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The highest index read is 30, so a row with fewer than 31 fields throws
                // IndexOutOfRangeException.
                string[] arrayValue = dataRow.Split('\t');

                ID = Int32.Parse(arrayValue[0]);

                // 【取变量】ActStartTime,活动开启时间
                ActStartTime = Int32.Parse(arrayValue[1]);
                // 【取变量】RefMaxNum,上限次数
                RefMaxNum = Int32.Parse(arrayValue[2]);
                // 【取变量】RefFreeNum,免费次数
                RefFreeNum = Int32.Parse(arrayValue[3]);
                // 【取变量】WeekWeightList,不同天数刷新道具权重
                WeekWeightList.Add((Int32.Parse(arrayValue[4])));
                // The lists are appended to without being cleared, so each full parse on the same
                // unit adds seven more weights.
                WeekWeightList.Add((Int32.Parse(arrayValue[5])));
                WeekWeightList.Add((Int32.Parse(arrayValue[6])));
                WeekWeightList.Add((Int32.Parse(arrayValue[7])));
                WeekWeightList.Add((Int32.Parse(arrayValue[8])));
                WeekWeightList.Add((Int32.Parse(arrayValue[9])));
                WeekWeightList.Add((Int32.Parse(arrayValue[10])));
                // 【取变量】PushLevelList,献隐等级随出道具等级
                PushLevelList.Add((Int32.Parse(arrayValue[11])));
                PushLevelList.Add((Int32.Parse(arrayValue[12])));
                PushLevelList.Add((Int32.Parse(arrayValue[13])));
                PushLevelList.Add((Int32.Parse(arrayValue[14])));
                PushLevelList.Add((Int32.Parse(arrayValue[15])));
                PushLevelList.Add((Int32.Parse(arrayValue[16])));
                PushLevelList.Add((Int32.Parse(arrayValue[17])));
                PushLevelList.Add((Int32.Parse(arrayValue[18])));
                PushLevelList.Add((Int32.Parse(arrayValue[19])));
                PushLevelList.Add((Int32.Parse(arrayValue[20])));
                // 【取变量】PushShopIDList,随出道具价格ID 对应ChangePriceTable_B
                PushShopIDList.Add((Int32.Parse(arrayValue[21])));
                PushShopIDList.Add((Int32.Parse(arrayValue[22])));
                PushShopIDList.Add((Int32.Parse(arrayValue[23])));
                PushShopIDList.Add((Int32.Parse(arrayValue[24])));
                PushShopIDList.Add((Int32.Parse(arrayValue[25])));
                PushShopIDList.Add((Int32.Parse(arrayValue[26])));
                PushShopIDList.Add((Int32.Parse(arrayValue[27])));
                PushShopIDList.Add((Int32.Parse(arrayValue[28])));
                PushShopIDList.Add((Int32.Parse(arrayValue[29])));
                PushShopIDList.Add((Int32.Parse(arrayValue[30])));

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Needs the row stored by a delayed Load. Because Init empties it, a second call gets
            // one empty field and throws at index 1.
            string[] arrayValue = this.dataRow.Split('\t');

            // 【取变量】ActStartTime,活动开启时间
            ActStartTime = Int32.Parse(arrayValue[1]);
            // 【取变量】RefMaxNum,上限次数
            RefMaxNum = Int32.Parse(arrayValue[2]);
            // 【取变量】RefFreeNum,免费次数
            RefFreeNum = Int32.Parse(arrayValue[3]);
            // 【取变量】WeekWeightList,不同天数刷新道具权重
            WeekWeightList.Add((Int32.Parse(arrayValue[4])));
            WeekWeightList.Add((Int32.Parse(arrayValue[5])));
            WeekWeightList.Add((Int32.Parse(arrayValue[6])));
            WeekWeightList.Add((Int32.Parse(arrayValue[7])));
            WeekWeightList.Add((Int32.Parse(arrayValue[8])));
            WeekWeightList.Add((Int32.Parse(arrayValue[9])));
            WeekWeightList.Add((Int32.Parse(arrayValue[10])));
            // 【取变量】PushLevelList,献隐等级随出道具等级
            PushLevelList.Add((Int32.Parse(arrayValue[11])));
            PushLevelList.Add((Int32.Parse(arrayValue[12])));
            PushLevelList.Add((Int32.Parse(arrayValue[13])));
            PushLevelList.Add((Int32.Parse(arrayValue[14])));
            PushLevelList.Add((Int32.Parse(arrayValue[15])));
            PushLevelList.Add((Int32.Parse(arrayValue[16])));
            PushLevelList.Add((Int32.Parse(arrayValue[17])));
            PushLevelList.Add((Int32.Parse(arrayValue[18])));
            PushLevelList.Add((Int32.Parse(arrayValue[19])));
            PushLevelList.Add((Int32.Parse(arrayValue[20])));
            // 【取变量】PushShopIDList,随出道具价格ID 对应ChangePriceTable_B
            PushShopIDList.Add((Int32.Parse(arrayValue[21])));
            PushShopIDList.Add((Int32.Parse(arrayValue[22])));
            PushShopIDList.Add((Int32.Parse(arrayValue[23])));
            PushShopIDList.Add((Int32.Parse(arrayValue[24])));
            PushShopIDList.Add((Int32.Parse(arrayValue[25])));
            PushShopIDList.Add((Int32.Parse(arrayValue[26])));
            PushShopIDList.Add((Int32.Parse(arrayValue[27])));
            PushShopIDList.Add((Int32.Parse(arrayValue[28])));
            PushShopIDList.Add((Int32.Parse(arrayValue[29])));
            PushShopIDList.Add((Int32.Parse(arrayValue[30])));

            mIsInit = true;
            // Frees the row text now that all 30 value columns are parsed.
            dataRow = string.Empty;
        }

        #endregion
    }
}
