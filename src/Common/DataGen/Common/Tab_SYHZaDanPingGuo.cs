/*
 * Parses one tab-separated row of 19 columns into five integers, three four-entry lists and two
 * trailing integers. The list columns are interleaved: each of four groups of three holds a
 * quality, a weight and a reward. These are split out into qualityList, weightList and rewardList,
 * so index i in each list comes from the same group. Load parses everything unless
 * DataProvider.IsDelayLoad is set. In that case it stores the row, reads only id and leaves the
 * rest to the private Init, which parses the row and then clears it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_SYHZaDanPingGuo : IDataUnit
    {
        #region 表格原变量
        public int id;

        public int type;

        public int group;

        public int WorldLvMin;

        public int WorldLvMax;

        /// <summary>
        /// Entry i is column 5 + 3i, weightList entry i is column 6 + 3i and rewardList entry i is
        /// column 7 + 3i, so group 2 uses columns 11, 12 and 13.
        /// </summary>
        public List<int> qualityList = new List<int>();

        public List<int> weightList = new List<int>();

        public List<int> rewardList = new List<int>();

        public int showRate;

        public int rewardShow;


        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        #region 自动生成

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                // Keeps the whole row for Init and parses only id from the text before the first
                // tab; a row with no tab makes Substring throw.
                this.dataRow = dataRow;

                // 【取ID】ID,验证编号(规则：每周2、4、6为奇数group，2、4号为偶数group)
                id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Indices up to 18 are read, so the row needs 19 fields. The list columns are read
                // out of order to undo the interleaving.
                string[] arrayValue = dataRow.Split('\t');

                // 【取ID】ID,验证编号(规则：每周2、4、6为奇数group，2、4号为偶数group)
                id = Int32.Parse(arrayValue[0]);

                // 【取变量】type,类型标识表(type 1 代表奖励预览的内容， type2=代表摘取时实际获得的奖励)
                type = Int32.Parse(arrayValue[1]);
                // 【取变量】group,组号
                group = Int32.Parse(arrayValue[2]);
                // 【取变量】WorldLvMin,星魂等级下限
                WorldLvMin = Int32.Parse(arrayValue[3]);
                // 【取变量】WorldLvMax,星魂等级上限
                WorldLvMax = Int32.Parse(arrayValue[4]);
                // Columns 5, 8, 11 and 14 (every third column from 5) give the four qualities. The
                // lists are appended to, so a second non-delayed Load doubles them.
                qualityList.Add((Int32.Parse(arrayValue[5])));
                qualityList.Add((Int32.Parse(arrayValue[8])));
                qualityList.Add((Int32.Parse(arrayValue[11])));
                qualityList.Add((Int32.Parse(arrayValue[14])));
                // 【取变量】weightList,权重
                weightList.Add((Int32.Parse(arrayValue[6])));
                weightList.Add((Int32.Parse(arrayValue[9])));
                weightList.Add((Int32.Parse(arrayValue[12])));
                weightList.Add((Int32.Parse(arrayValue[15])));
                // 【取变量】rewardList,某颜色下的奖励ID
                rewardList.Add((Int32.Parse(arrayValue[7])));
                rewardList.Add((Int32.Parse(arrayValue[10])));
                rewardList.Add((Int32.Parse(arrayValue[13])));
                rewardList.Add((Int32.Parse(arrayValue[16])));
                // 【取变量】showRate,假奖励概率(第二排对应概率)
                showRate = Int32.Parse(arrayValue[17]);
                // 【取变量】rewardShow,假奖励显示ID
                rewardShow = Int32.Parse(arrayValue[18]);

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
            // Works only on the row stored by a delayed Load. That row is emptied at the end, so a
            // repeat call throws at index 1.
            string[] arrayValue = this.dataRow.Split('\t');

            // 【取变量】type,类型标识表(type 1 代表奖励预览的内容， type2=代表摘取时实际获得的奖励)
            type = Int32.Parse(arrayValue[1]);
            // 【取变量】group,组号
            group = Int32.Parse(arrayValue[2]);
            // 【取变量】WorldLvMin,星魂等级下限
            WorldLvMin = Int32.Parse(arrayValue[3]);
            // 【取变量】WorldLvMax,星魂等级上限
            WorldLvMax = Int32.Parse(arrayValue[4]);
            // Uses the same interleaved reading as Load: the quality, weight and reward of group k
            // sit at columns 5 + 3k, 6 + 3k and 7 + 3k.
            qualityList.Add((Int32.Parse(arrayValue[5])));
            qualityList.Add((Int32.Parse(arrayValue[8])));
            qualityList.Add((Int32.Parse(arrayValue[11])));
            qualityList.Add((Int32.Parse(arrayValue[14])));
            // 【取变量】weightList,权重
            weightList.Add((Int32.Parse(arrayValue[6])));
            weightList.Add((Int32.Parse(arrayValue[9])));
            weightList.Add((Int32.Parse(arrayValue[12])));
            weightList.Add((Int32.Parse(arrayValue[15])));
            // 【取变量】rewardList,某颜色下的奖励ID
            rewardList.Add((Int32.Parse(arrayValue[7])));
            rewardList.Add((Int32.Parse(arrayValue[10])));
            rewardList.Add((Int32.Parse(arrayValue[13])));
            rewardList.Add((Int32.Parse(arrayValue[16])));
            // 【取变量】showRate,假奖励概率(第二排对应概率)
            showRate = Int32.Parse(arrayValue[17]);
            // 【取变量】rewardShow,假奖励显示ID
            rewardShow = Int32.Parse(arrayValue[18]);

            mIsInit = true;
            // Frees the raw row after parsing.
            dataRow = string.Empty;
        }

        #endregion
    }
}
