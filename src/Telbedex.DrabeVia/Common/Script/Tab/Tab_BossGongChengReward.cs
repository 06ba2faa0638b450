/*
 * Parses a 25-column tab-separated reward row: ten item ID/count pairs, followed by four drop-box
 * IDs for HP loss and for big, normal and small boss deaths. The item pairs are read alternately
 * into two parallel lists, so index i of each describes the same item. Load parses everything
 * unless DataProvider.IsDelayLoad is set. In that case it keeps the row and its ID, and Init
 * parses columns 1 to 24 later and then clears the row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_BossGongChengReward : IDataUnit
    {
        public int ID;

        /// <summary>
        /// Ten entries, from the odd columns 1, 3, and so on up to 19.
        /// </summary>
        public List<int> ItemIdList = new List<int>();

        /// <summary>
        /// Ten entries from the even columns 2 to 20. ItemCountList[i] belongs to ItemIdList[i];
        /// for example, index 2 pairs columns 5 and 6.
        /// </summary>
        public List<int> ItemCountList = new List<int>();
        public int DelHpDropBoxId;
        public int BigBossDieDropBoxId;
        public int NormalBossDieDropBoxId;
        public int SmallBossDieDropBoxId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Rows need columns 0 to 24. A short row throws partway through and leaves the
                // earlier lists partly filled.
                string[] tokens = dataRow.Split('\t');

                ID = int.Parse(tokens[0]);
                ItemIdList.Add(int.Parse(tokens[1]));
                ItemCountList.Add(int.Parse(tokens[2]));
                ItemIdList.Add(int.Parse(tokens[3]));
                ItemCountList.Add(int.Parse(tokens[4]));
                ItemIdList.Add(int.Parse(tokens[5]));
                ItemCountList.Add(int.Parse(tokens[6]));
                ItemIdList.Add(int.Parse(tokens[7]));
                ItemCountList.Add(int.Parse(tokens[8]));
                ItemIdList.Add(int.Parse(tokens[9]));
                ItemCountList.Add(int.Parse(tokens[10]));
                ItemIdList.Add(int.Parse(tokens[11]));
                ItemCountList.Add(int.Parse(tokens[12]));
                ItemIdList.Add(int.Parse(tokens[13]));
                ItemCountList.Add(int.Parse(tokens[14]));
                ItemIdList.Add(int.Parse(tokens[15]));
                ItemCountList.Add(int.Parse(tokens[16]));
                ItemIdList.Add(int.Parse(tokens[17]));
                ItemCountList.Add(int.Parse(tokens[18]));
                ItemIdList.Add(int.Parse(tokens[19]));
                ItemCountList.Add(int.Parse(tokens[20]));
                // The four drop-box IDs follow the item pairs, in columns 21 to 24.
                DelHpDropBoxId = int.Parse(tokens[21]);
                BigBossDieDropBoxId = int.Parse(tokens[22]);
                NormalBossDieDropBoxId = int.Parse(tokens[23]);
                SmallBossDieDropBoxId = int.Parse(tokens[24]);
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }
        /// <summary>
        /// Repeats Load's column mapping from column 1 on, using the row kept by the delayed Load,
        /// and then clears it.
        /// </summary>
        private void Init()
        {
            string[] tokens = dataRow.Split('\t');

            ItemIdList.Add(int.Parse(tokens[1]));
            ItemCountList.Add(int.Parse(tokens[2]));
            ItemIdList.Add(int.Parse(tokens[3]));
            ItemCountList.Add(int.Parse(tokens[4]));
            ItemIdList.Add(int.Parse(tokens[5]));
            ItemCountList.Add(int.Parse(tokens[6]));
            ItemIdList.Add(int.Parse(tokens[7]));
            ItemCountList.Add(int.Parse(tokens[8]));
            ItemIdList.Add(int.Parse(tokens[9]));
            ItemCountList.Add(int.Parse(tokens[10]));
            ItemIdList.Add(int.Parse(tokens[11]));
            ItemCountList.Add(int.Parse(tokens[12]));
            ItemIdList.Add(int.Parse(tokens[13]));
            ItemCountList.Add(int.Parse(tokens[14]));
            ItemIdList.Add(int.Parse(tokens[15]));
            ItemCountList.Add(int.Parse(tokens[16]));
            ItemIdList.Add(int.Parse(tokens[17]));
            ItemCountList.Add(int.Parse(tokens[18]));
            ItemIdList.Add(int.Parse(tokens[19]));
            ItemCountList.Add(int.Parse(tokens[20]));
            DelHpDropBoxId = int.Parse(tokens[21]);
            BigBossDieDropBoxId = int.Parse(tokens[22]);
            NormalBossDieDropBoxId = int.Parse(tokens[23]);
            SmallBossDieDropBoxId = int.Parse(tokens[24]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Empty subclass; all behaviour comes from DataInstance over Tab_BossGongChengReward.
    /// </summary>
    public class Tab_BossGongChengRewardProvider : DataInstance<Tab_BossGongChengReward>
    {
    }

}
