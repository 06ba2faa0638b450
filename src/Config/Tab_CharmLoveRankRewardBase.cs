/*
 * Parses one tab-separated row into a rank-reward record that mixes numbers, text and a flag. Load
 * either parses every column at once or, in delayed mode, stores the row and sets only the ID. The
 * private Init then fills the remaining fields from the stored row and clears it. Both full-parse
 * paths read the same columns in the same order and set mIsInit at the end.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_CharmLoveRankRewardBase : IDataUnit
    {
        public int ID;
        /// <summary>
        /// Takes exactly two goals, from columns 1 and 2.
        /// </summary>
        public List<int> GoalList = new List<int> ();
        public string Label;
        /// <summary>
        /// Filled together with RewardByJobNameList: the entry at index k has its number in column
        /// 4+2k and its name in column 5+2k. For example, k=3 reads columns 10 and 11, giving four
        /// pairs in all.
        /// </summary>
        public List<int> RewardByJobList = new List<int> ();
        public List<string> RewardByJobNameList = new List<string> ();
        /// <summary>
        /// The three reward lists run in step: index k takes its id from column 12+3k, its count
        /// from 13+3k and its name from 14+3k. For example, k=4 reads columns 24, 25 and 26, the
        /// last of the five triples.
        /// </summary>
        public List<int> RewardList = new List<int> ();
        public List<int> RewardNumList = new List<int> ();
        public List<string> RewardNameList = new List<string> ();
        public bool IsBind;
        public int ActivityType;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load (string dataRow)
        {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow; 
                // Only the prefix before the first tab is parsed here. A row without a tab throws
                // from Substring because IndexOf returns -1.
                ID = int.Parse (dataRow.Substring (0, dataRow.IndexOf ('\t')));
            } else {
                string[] datas = dataRow.Split ('\t');
                ID = int.Parse (datas[0]);
                GoalList.Add (int.Parse (datas[1]));
                GoalList.Add (int.Parse (datas[2]));
                Label = datas[3];
                RewardByJobList.Add (int.Parse (datas[4]));
                RewardByJobNameList.Add (datas[5]);
                RewardByJobList.Add (int.Parse (datas[6]));
                RewardByJobNameList.Add (datas[7]);
                RewardByJobList.Add (int.Parse (datas[8]));
                RewardByJobNameList.Add (datas[9]);
                RewardByJobList.Add (int.Parse (datas[10]));
                RewardByJobNameList.Add (datas[11]);
                RewardList.Add (int.Parse (datas[12]));
                RewardNumList.Add (int.Parse (datas[13]));
                RewardNameList.Add (datas[14]);
                RewardList.Add (int.Parse (datas[15]));
                RewardNumList.Add (int.Parse (datas[16]));
                RewardNameList.Add (datas[17]);
                RewardList.Add (int.Parse (datas[18]));
                RewardNumList.Add (int.Parse (datas[19]));
                RewardNameList.Add (datas[20]);
                RewardList.Add (int.Parse (datas[21]));
                RewardNumList.Add (int.Parse (datas[22]));
                RewardNameList.Add (datas[23]);
                RewardList.Add (int.Parse (datas[24]));
                RewardNumList.Add (int.Parse (datas[25]));
                RewardNameList.Add (datas[26]);
                // The comparison ignores case after ToUpper, so "true" or "True" give true. Any
                // other text, such as "1", "yes" or an empty cell, gives false.
                IsBind = (datas[27].ToUpper ().Equals ("TRUE") ? 1 : 0) == 1;
                // This is the last column read, so a row needs at least 29 columns; a shorter row
                // throws on indexing.
                ActivityType = int.Parse (datas[28]);

                mIsInit = true;
            }
        }

        public int GetId ()
        {
            return ID;
        }

        private void Init ()
        {
            // Starts at column 1 because the ID came from Load. The lists only grow, so this must
            // run once, on an instance whose lists are still empty.
            string[] datas = dataRow.Split ('\t');
            GoalList.Add (int.Parse (datas[1]));
            GoalList.Add (int.Parse (datas[2]));
            Label = datas[3];
            RewardByJobList.Add (int.Parse (datas[4]));
            RewardByJobNameList.Add (datas[5]);
            RewardByJobList.Add (int.Parse (datas[6]));
            RewardByJobNameList.Add (datas[7]);
            RewardByJobList.Add (int.Parse (datas[8]));
            RewardByJobNameList.Add (datas[9]);
            RewardByJobList.Add (int.Parse (datas[10]));
            RewardByJobNameList.Add (datas[11]);
            RewardList.Add (int.Parse (datas[12]));
            RewardNumList.Add (int.Parse (datas[13]));
            RewardNameList.Add (datas[14]);
            RewardList.Add (int.Parse (datas[15]));
            RewardNumList.Add (int.Parse (datas[16]));
            RewardNameList.Add (datas[17]);
            RewardList.Add (int.Parse (datas[18]));
            RewardNumList.Add (int.Parse (datas[19]));
            RewardNameList.Add (datas[20]);
            RewardList.Add (int.Parse (datas[21]));
            RewardNumList.Add (int.Parse (datas[22]));
            RewardNameList.Add (datas[23]);
            RewardList.Add (int.Parse (datas[24]));
            RewardNumList.Add (int.Parse (datas[25]));
            RewardNameList.Add (datas[26]);
            IsBind = (datas[27].ToUpper ().Equals ("TRUE") ? 1 : 0) == 1;
            ActivityType = int.Parse (datas[28]);

            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    public class Tab_CharmLoveRankRewardBaseProvider : DataInstance<Tab_CharmLoveRankRewardBase>
    {
        
    }
}
