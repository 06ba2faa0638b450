/*
 * Reads a 20-column tab-separated row into a recharge reward record keyed by Id. The record holds
 * an index, a world level range, an amount, four job-specific item IDs, five item ID/count pairs
 * and a trailing text cell. Load parses every cell unless DataProvider.IsDelayLoad is set, in
 * which case only Id is read and Init parses columns 1 to 19 from the kept row.
 */
namespace Shark
{
    using System.Collections.Generic;
    using UnityEngine;

    public class Tab_MergeRecharge : IDataUnit
    {
        public int Id;
        public int Index;
        /// <summary>
        /// Both level bounds are kept as read, with no check on their order.
        /// </summary>
        public int WorldLvMin;
        public int WorldLvMax;
        public int Glod;
        /// <summary>
        /// Holds columns 5 to 8 in order, giving four entries per parse.
        /// </summary>
        public List<int> ItemByJobList = new List<int>();
        /// <summary>
        /// Runs parallel to RewardItemNumList. Pair i comes from columns 9+2i and 10+2i, so pair 4
        /// uses columns 17 and 18.
        /// </summary>
        public List<int> RewardItemIdList = new List<int>();
        public List<int> RewardItemNumList = new List<int>();
        /// <summary>
        /// The last cell, column 19, is copied as raw text with no parsing.
        /// </summary>
        public string BigFake;
        
        
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Id is the text before the first tab, and a row with no tab throws in Substring.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] rows = dataRow.Split('\t');        
            Id = int.Parse(rows[0]);
            Index = int.Parse(rows[1]);
            WorldLvMin = int.Parse(rows[2]);
            WorldLvMax = int.Parse(rows[3]);
            Glod = int.Parse(rows[4]);
            ItemByJobList.Add(int.Parse(rows[5]));
            ItemByJobList.Add(int.Parse(rows[6]));
            ItemByJobList.Add(int.Parse(rows[7]));
            ItemByJobList.Add(int.Parse(rows[8]));
            RewardItemIdList.Add(int.Parse(rows[9]));
            RewardItemNumList.Add(int.Parse(rows[10]));
            RewardItemIdList.Add(int.Parse(rows[11]));
            RewardItemNumList.Add(int.Parse(rows[12]));
            RewardItemIdList.Add(int.Parse(rows[13]));
            RewardItemNumList.Add(int.Parse(rows[14]));
            RewardItemIdList.Add(int.Parse(rows[15]));
            RewardItemNumList.Add(int.Parse(rows[16]));
            RewardItemIdList.Add(int.Parse(rows[17]));
            RewardItemNumList.Add(int.Parse(rows[18]));
            BigFake = rows[19];
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses the deferred columns in Load's order, then clears the stored row.
        /// </summary>
        void Init()
        {
            string[] rows = dataRow.Split('\t');
            Index = int.Parse(rows[1]);
            WorldLvMin = int.Parse(rows[2]);
            WorldLvMax = int.Parse(rows[3]);
            Glod = int.Parse(rows[4]);
            ItemByJobList.Add(int.Parse(rows[5]));
            ItemByJobList.Add(int.Parse(rows[6]));
            ItemByJobList.Add(int.Parse(rows[7]));
            ItemByJobList.Add(int.Parse(rows[8]));
            RewardItemIdList.Add(int.Parse(rows[9]));
            RewardItemNumList.Add(int.Parse(rows[10]));
            RewardItemIdList.Add(int.Parse(rows[11]));
            RewardItemNumList.Add(int.Parse(rows[12]));
            RewardItemIdList.Add(int.Parse(rows[13]));
            RewardItemNumList.Add(int.Parse(rows[14]));
            RewardItemIdList.Add(int.Parse(rows[15]));
            RewardItemNumList.Add(int.Parse(rows[16]));
            RewardItemIdList.Add(int.Parse(rows[17]));
            RewardItemNumList.Add(int.Parse(rows[18]));
            BigFake = rows[19];
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_MergeRechargeProvider : DataInstance<Tab_MergeRecharge>
    {
    }
}
