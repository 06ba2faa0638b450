/*
 * Parses a 20-column tab-separated row into a ranking reward record: type, group, accept type, a
 * rank range, an index, a model ID and six rewarded items. The six item IDs come as one block
 * followed by the six counts, so ItemIDList[i] and ItemNumList[i] come from columns 8+i and 14+i.
 * Load parses everything unless DataProvider.IsDelayLoad defers all but the ID to Init.
 */
namespace Shark
{
    using System.Collections.Generic;
    using UnityEngine;

    public class Tab_MergeRankReward : IDataUnit
    {
        public int ID;
        public int tpye;
        public int group;
        public int acceptType;
        /// <summary>
        /// rankMin and rankMax are stored exactly as read, and the code does not check that the
        /// minimum is at most the maximum.
        /// </summary>
        public int rankMin;
        public int rankMax;
        public int index;
        public int showModelId;
        public List<int> ItemIDList = new List<int>();
        public List<int> ItemNumList = new List<int>();
        
        
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] rows = dataRow.Split('\t');        
            ID = int.Parse(rows[0]);
            tpye = int.Parse(rows[1]);
            group = int.Parse(rows[2]);
            acceptType = int.Parse(rows[3]);
            rankMin = int.Parse(rows[4]);
            rankMax = int.Parse(rows[5]);
            index = int.Parse(rows[6]);
            showModelId = int.Parse(rows[7]);
            // The item IDs occupy columns 8 to 13 as one block.
            ItemIDList.Add(int.Parse(rows[8]));
            ItemIDList.Add(int.Parse(rows[9]));
            ItemIDList.Add(int.Parse(rows[10]));
            ItemIDList.Add(int.Parse(rows[11]));
            ItemIDList.Add(int.Parse(rows[12]));
            ItemIDList.Add(int.Parse(rows[13]));
            // The counts follow in columns 14 to 19. For example, the third item's ID is in column
            // 10 and its count in column 16.
            ItemNumList.Add(int.Parse(rows[14]));
            ItemNumList.Add(int.Parse(rows[15]));
            ItemNumList.Add(int.Parse(rows[16]));
            ItemNumList.Add(int.Parse(rows[17]));
            ItemNumList.Add(int.Parse(rows[18]));
            ItemNumList.Add(int.Parse(rows[19]));
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Completes a delayed row from column 1, marks it parsed and clears the stored text.
        /// </summary>
        void Init()
        {
            string[] rows = dataRow.Split('\t');
            tpye = int.Parse(rows[1]);
            group = int.Parse(rows[2]);
            acceptType = int.Parse(rows[3]);
            rankMin = int.Parse(rows[4]);
            rankMax = int.Parse(rows[5]);
            index = int.Parse(rows[6]);
            showModelId = int.Parse(rows[7]);
            ItemIDList.Add(int.Parse(rows[8]));
            ItemIDList.Add(int.Parse(rows[9]));
            ItemIDList.Add(int.Parse(rows[10]));
            ItemIDList.Add(int.Parse(rows[11]));
            ItemIDList.Add(int.Parse(rows[12]));
            ItemIDList.Add(int.Parse(rows[13]));
            ItemNumList.Add(int.Parse(rows[14]));
            ItemNumList.Add(int.Parse(rows[15]));
            ItemNumList.Add(int.Parse(rows[16]));
            ItemNumList.Add(int.Parse(rows[17]));
            ItemNumList.Add(int.Parse(rows[18]));
            ItemNumList.Add(int.Parse(rows[19]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_MergeRankRewardProvider : DataInstance<Tab_MergeRankReward>
    {
    }
}
