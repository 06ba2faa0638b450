/*
 * Parses one tab-separated row of at least 18 numeric columns into a rank-based reward record.
 * Load either reads every column at once, or in delayed mode keeps the text and reads only the ID.
 * In the delayed case the private Init later parses the rest, marks the record initialised and
 * releases the stored row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ChiJiRewardBase : IDataUnit
    {
        public int ID;
        public int Type;
        public int MinRank;
        public int MaxRank;
        public int Title;
        public int Level;
        public int Judge;
        public int MailID;
        /// <summary>
        /// RewardIDList and RewardCountList are built from separate blocks: index k takes its id
        /// from column 8+k and its count from column 12+k. For example, k=3 reads columns 11 and
        /// 15.
        /// </summary>
        public List<int> RewardIDList = new List<int> ();
        public List<int> RewardCountList = new List<int> ();
        public int RewardItemID;
        public int RewardItemCount;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load (string dataRow)
        {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow; 
                // The leading ID is cut from the text before the first tab; a row with no tab
                // throws from Substring.
                ID = int.Parse (dataRow.Substring (0, dataRow.IndexOf ('\t')));
            } else {
                string[] datas = dataRow.Split ('\t');
                ID = int.Parse (datas[0]);
                Type = int.Parse (datas[1]);
                MinRank = int.Parse (datas[2]);
                MaxRank = int.Parse (datas[3]);
                Title = int.Parse (datas[4]);
                Level = int.Parse (datas[5]);
                Judge = int.Parse (datas[6]);
                MailID = int.Parse (datas[7]);
                RewardIDList.Add (int.Parse (datas[8]));
                RewardIDList.Add (int.Parse (datas[9]));
                RewardIDList.Add (int.Parse (datas[10]));
                RewardIDList.Add (int.Parse (datas[11]));
                RewardCountList.Add (int.Parse (datas[12]));
                RewardCountList.Add (int.Parse (datas[13]));
                RewardCountList.Add (int.Parse (datas[14]));
                RewardCountList.Add (int.Parse (datas[15]));
                RewardItemID = int.Parse (datas[16]);
                // Column 17 is the last one read, so a row shorter than 18 columns throws, and a
                // blank cell in any column throws from int.Parse.
                RewardItemCount = int.Parse (datas[17]);

                mIsInit = true;
            }
        }

        public int GetId ()
        {
            return ID;
        }

        private void Init ()
        {
            // Starts after the ID column and appends four entries to each reward list, so it
            // relies on those lists still being empty.
            string[] datas = dataRow.Split ('\t');
            Type = int.Parse (datas[1]);
            MinRank = int.Parse (datas[2]);
            MaxRank = int.Parse (datas[3]);
            Title = int.Parse (datas[4]);
            Level = int.Parse (datas[5]);
            Judge = int.Parse (datas[6]);
            MailID = int.Parse (datas[7]);
            RewardIDList.Add (int.Parse (datas[8]));
            RewardIDList.Add (int.Parse (datas[9]));
            RewardIDList.Add (int.Parse (datas[10]));
            RewardIDList.Add (int.Parse (datas[11]));
            RewardCountList.Add (int.Parse (datas[12]));
            RewardCountList.Add (int.Parse (datas[13]));
            RewardCountList.Add (int.Parse (datas[14]));
            RewardCountList.Add (int.Parse (datas[15]));
            RewardItemID = int.Parse (datas[16]);
            RewardItemCount = int.Parse (datas[17]);

            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    public class Tab_ChiJiRewardBaseProvider : DataInstance<Tab_ChiJiRewardBase>
    {
        
    }
}
