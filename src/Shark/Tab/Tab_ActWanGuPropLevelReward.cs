/*
 * Parses a ten-column tab-separated row into up to three rewards, each stored as an ID, a count
 * and a type across three parallel lists. When DataProvider.IsDelayLoad is set, Load parses only
 * Id and keeps the row, and the private Init later fills the lists from it and clears it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Tab_ActWanGuPropLevelReward  (自动生成).
    /// </summary>
    public class Tab_ActWanGuPropLevelReward : IDataUnit
    {
        public int Id;
        /// <summary>
        /// Together with RewardNumList and RewardTypeList, this forms a triple at each index.
        /// </summary>
        public List<int> RewardIdList = new List<int>();
        public List<int> RewardNumList = new List<int>();
        public List<int> RewardTypeList = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed in delay mode, so the reward
                // columns stay unread until Init runs.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] array = dataRow.Split('\t');
                Id = int.Parse(array[0]);
                // Reward i comes from columns 1+3i, 2+3i and 3+3i. For example, i = 2 reads
                // columns 7, 8 and 9. Each list holds three entries after one load.
                RewardIdList.Add(int.Parse(array[1]));
                RewardNumList.Add(int.Parse(array[2]));
                RewardTypeList.Add(int.Parse(array[3]));
                RewardIdList.Add(int.Parse(array[4]));
                RewardNumList.Add(int.Parse(array[5]));
                RewardTypeList.Add(int.Parse(array[6]));
                RewardIdList.Add(int.Parse(array[7]));
                RewardNumList.Add(int.Parse(array[8]));
                RewardTypeList.Add(int.Parse(array[9]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Init appends to the lists just as Load does, so it needs lists that are still empty
            // to end with three entries. It clears dataRow at the end.
            string[] array = dataRow.Split('\t');
            RewardIdList.Add(int.Parse(array[1]));
            RewardNumList.Add(int.Parse(array[2]));
            RewardTypeList.Add(int.Parse(array[3]));
            RewardIdList.Add(int.Parse(array[4]));
            RewardNumList.Add(int.Parse(array[5]));
            RewardTypeList.Add(int.Parse(array[6]));
            RewardIdList.Add(int.Parse(array[7]));
            RewardNumList.Add(int.Parse(array[8]));
            RewardTypeList.Add(int.Parse(array[9]));
            mIsInit = true;
            dataRow = string.Empty;
        }

        string dataRow = string.Empty;
        bool mIsInit = false;
    }
}
