/*
 * Parses one tab-separated row of 16 columns into id, type, group, WorldLvMin, WorldLvMax, num and
 * two five-entry lists. Columns 6–15 hold five id/count pairs, which are split into ItemIdList and
 * ItemCountList so that the same index in both lists comes from one pair. Under
 * DataProvider.IsDelayLoad, Load keeps the raw row and reads only id, and the private Init parses
 * the rest later. Otherwise Load parses all columns and sets mIsInit.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_SYHZaDanPingGuoNumReward : IDataUnit
    {
        #region 表格原变量
        public int id;

        public int type;

        public int group;

        public int WorldLvMin;

        public int WorldLvMax;

        public int num;

        /// <summary>
        /// Entry i comes from column 6 + 2i and ItemCountList entry i from column 7 + 2i, so pair 4
        /// uses columns 14 and 15.
        /// </summary>
        public List<int> ItemIdList = new List<int>();

        public List<int> ItemCountList = new List<int>();

        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        #region 自动生成

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                // Saves the row for Init and parses only id now, from the text before the first
                // tab; a row with no tab throws.
                this.dataRow = dataRow;

                // 【取ID】ID,验证编号(规则：每周2、4、6为奇数group，2、4号为偶数group)
                id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Reads indices up to 15, so 16 fields are needed, and a non-numeric field throws
                // FormatException.
                string[] arrayValue = dataRow.Split('\t');

                // 【取ID】ID,验证编号(规则：每周2、4、6为奇数group，2、4号为偶数group)
                id = Int32.Parse(arrayValue[0]);

                // 【取变量】type,类型标识表(type 1 代表领取奖励预览的内容， type2=代表领取时实际获得的奖励)
                type = Int32.Parse(arrayValue[1]);
                // 【取变量】group,组号
                group = Int32.Parse(arrayValue[2]);
                // 【取变量】WorldLvMin,星魂等级下限
                WorldLvMin = Int32.Parse(arrayValue[3]);
                // 【取变量】WorldLvMax,星魂等级上限
                WorldLvMax = Int32.Parse(arrayValue[4]);
                // 【取变量】num,领取奖励标准量(例如：填写5，当玩家兑换数达到5的时候获得的第一个奖励)
                num = Int32.Parse(arrayValue[5]);
                // 【取变量】ItemIdList,道具库ID
                ItemIdList.Add((Int32.Parse(arrayValue[6])));
                // Even columns carry the item ids; the odd columns between them are read further
                // down as counts.
                ItemIdList.Add((Int32.Parse(arrayValue[8])));
                ItemIdList.Add((Int32.Parse(arrayValue[10])));
                ItemIdList.Add((Int32.Parse(arrayValue[12])));
                ItemIdList.Add((Int32.Parse(arrayValue[14])));
                // 【取变量】ItemCountList,道具数量
                ItemCountList.Add((Int32.Parse(arrayValue[7])));
                ItemCountList.Add((Int32.Parse(arrayValue[9])));
                ItemCountList.Add((Int32.Parse(arrayValue[11])));
                ItemCountList.Add((Int32.Parse(arrayValue[13])));
                ItemCountList.Add((Int32.Parse(arrayValue[15])));

                mIsInit = true;
            }
        }

        // 【取ID】ID,验证编号(规则：每周2、4、6为奇数group，2、4号为偶数group)
        public int GetId()
        {
            return id;
        }

        private void Init()
        {
            // Needs the row saved by a delayed Load. Clearing it at the end makes a second call
            // fail at index 1.
            string[] arrayValue = this.dataRow.Split('\t');

            // 【取变量】type,类型标识表(type 1 代表领取奖励预览的内容， type2=代表领取时实际获得的奖励)
            type = Int32.Parse(arrayValue[1]);
            // 【取变量】group,组号
            group = Int32.Parse(arrayValue[2]);
            // 【取变量】WorldLvMin,星魂等级下限
            WorldLvMin = Int32.Parse(arrayValue[3]);
            // 【取变量】WorldLvMax,星魂等级上限
            WorldLvMax = Int32.Parse(arrayValue[4]);
            // 【取变量】num,领取奖励标准量(例如：填写5，当玩家兑换数达到5的时候获得的第一个奖励)
            num = Int32.Parse(arrayValue[5]);
            // 【取变量】ItemIdList,道具库ID
            ItemIdList.Add((Int32.Parse(arrayValue[6])));
            ItemIdList.Add((Int32.Parse(arrayValue[8])));
            ItemIdList.Add((Int32.Parse(arrayValue[10])));
            ItemIdList.Add((Int32.Parse(arrayValue[12])));
            ItemIdList.Add((Int32.Parse(arrayValue[14])));
            // 【取变量】ItemCountList,道具数量
            ItemCountList.Add((Int32.Parse(arrayValue[7])));
            ItemCountList.Add((Int32.Parse(arrayValue[9])));
            ItemCountList.Add((Int32.Parse(arrayValue[11])));
            ItemCountList.Add((Int32.Parse(arrayValue[13])));
            ItemCountList.Add((Int32.Parse(arrayValue[15])));

            mIsInit = true;
            // Drops the raw row once the fields are filled.
            dataRow = string.Empty;
        }

        #endregion
    }
}
