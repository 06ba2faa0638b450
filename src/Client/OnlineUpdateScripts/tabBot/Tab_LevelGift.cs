/*
 * Parses one tab-separated row into an ID, a character level, a mail ID and five reward pairs of
 * item ID and count. Load parses every column unless DataProvider.IsDelayLoad is set. In that case
 * it keeps the raw row and reads only Id, and Init parses columns 1 to 12 later and clears the
 * stored row.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_LevelGift : IDataUnit
    {
        public int Id;
        public int charLv;
        public int MailId;
        /// <summary>
        /// Pair k takes its item ID from column 3 + 2 * k and its count from column 4 + 2 * k, so k
        /// = 4 reads columns 11 and 12; both lists end with five entries at matching indexes.
        /// </summary>
        public List<int> RewardItemIdList = new List<int>();
        public List<int> RewardItemNumList = new List<int>();

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The text before the first tab becomes Id; a row with no tab makes Substring
                // throw.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] cols = dataRow.Split('\t');
        				Id = int.Parse(cols[0]);
        				charLv = int.Parse(cols[1]);
        				MailId = int.Parse(cols[2]);
        				RewardItemIdList.Add(int.Parse(cols[3]));
        				RewardItemNumList.Add(int.Parse(cols[4]));
        				RewardItemIdList.Add(int.Parse(cols[5]));
        				RewardItemNumList.Add(int.Parse(cols[6]));
        				RewardItemIdList.Add(int.Parse(cols[7]));
        				RewardItemNumList.Add(int.Parse(cols[8]));
        				RewardItemIdList.Add(int.Parse(cols[9]));
        				RewardItemNumList.Add(int.Parse(cols[10]));
        				RewardItemIdList.Add(int.Parse(cols[11]));
        				RewardItemNumList.Add(int.Parse(cols[12]));
        				mIsInit = true; 
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Relies on the row stored by a delayed Load; once that row is cleared, cols[1] throws
            // IndexOutOfRangeException.
            string[] cols = dataRow.Split('\t');
            charLv = int.Parse(cols[1]);
            MailId = int.Parse(cols[2]);
            RewardItemIdList.Add(int.Parse(cols[3]));
            RewardItemNumList.Add(int.Parse(cols[4]));
            RewardItemIdList.Add(int.Parse(cols[5]));
            RewardItemNumList.Add(int.Parse(cols[6]));
            RewardItemIdList.Add(int.Parse(cols[7]));
            RewardItemNumList.Add(int.Parse(cols[8]));
            RewardItemIdList.Add(int.Parse(cols[9]));
            RewardItemNumList.Add(int.Parse(cols[10]));
            RewardItemIdList.Add(int.Parse(cols[11]));
            RewardItemNumList.Add(int.Parse(cols[12]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
