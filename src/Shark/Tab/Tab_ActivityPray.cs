/*
 * Parses a fourteen-column tab-separated row of integers into one prayer activity record. Load
 * either parses every column or, when DataProvider.IsDelayLoad is set, parses only ID and keeps
 * the row. In that case the private Init parses columns 1 to 13 later and then clears the saved
 * row.
 */
using System;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Tab_ActivityPray  (自动生成).
    /// </summary>
    public class Tab_ActivityPray : IDataUnit
    {
        public int ID;               // 编号
        public int TriggerId;        // 活动编号
        /// <summary>
        /// The minimum and maximum are copied from columns 2 and 3 as given; nothing here compares
        /// them.
        /// </summary>
        public int WorldLvMin;       // 等级下限
        public int WorldLvMax;       // 等级上限
        public int PrayPrice;
        public int PrayScore;        // 单次祈福获得积分
        public int PrayManyTime;     // 连续祈福次数
        public int RewardOnce;       // 单次祈福道具奖励
        public int RewardMany;       // 连续祈福道具奖励
        public int ButtonOnce;       // 单次祈福道具
        public int ButtonMany;       // 连续祈福道具
        public int ProbailityDisplay; // 概率显示
        public int ShowItem;         // 展示道具
        public int CostItem;         // 消耗道具

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Every cell must be an integer, because int.Parse throws FormatException on an
                // empty or non-numeric cell and OverflowException on a value out of int range.
                string[] array = dataRow.Split('\t');
                ID = int.Parse(array[0]);
                TriggerId = int.Parse(array[1]);
                WorldLvMin = int.Parse(array[2]);
                WorldLvMax = int.Parse(array[3]);
                // Column 4 maps to PrayPrice, and the following columns keep the declared field
                // order through column 13.
                PrayPrice = int.Parse(array[4]);
                PrayScore = int.Parse(array[5]);
                PrayManyTime = int.Parse(array[6]);
                RewardOnce = int.Parse(array[7]);
                RewardMany = int.Parse(array[8]);
                ButtonOnce = int.Parse(array[9]);
                ButtonMany = int.Parse(array[10]);
                ProbailityDisplay = int.Parse(array[11]);
                ShowItem = int.Parse(array[12]);
                CostItem = int.Parse(array[13]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Init needs dataRow to still hold the row stored by the delayed Load. It leaves ID
            // unchanged and empties dataRow at the end.
            string[] array = dataRow.Split('\t');
            TriggerId = int.Parse(array[1]);
            WorldLvMin = int.Parse(array[2]);
            WorldLvMax = int.Parse(array[3]);
            PrayPrice = int.Parse(array[4]);
            PrayScore = int.Parse(array[5]);
            PrayManyTime = int.Parse(array[6]);
            RewardOnce = int.Parse(array[7]);
            RewardMany = int.Parse(array[8]);
            ButtonOnce = int.Parse(array[9]);
            ButtonMany = int.Parse(array[10]);
            ProbailityDisplay = int.Parse(array[11]);
            ShowItem = int.Parse(array[12]);
            CostItem = int.Parse(array[13]);
            mIsInit = true;
            dataRow = string.Empty;
        }

        /// <summary>
        /// Holds the raw row between a delayed Load and Init; it is empty at all other times.
        /// </summary>
        string dataRow = string.Empty;
        /// <summary>
        /// Becomes true only once all fourteen columns are parsed; reading the ID alone does not
        /// set it.
        /// </summary>
        bool mIsInit = false;
    }
}
