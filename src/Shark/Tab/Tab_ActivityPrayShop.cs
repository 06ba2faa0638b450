/*
 * Parses a thirty-four-column tab-separated row into one shop record. It has an activity ID, a
 * level range and ten exchange entries. Each entry is stored as an item, a cost and a limit across
 * three parallel lists. When DataProvider.IsDelayLoad is set, Load parses only Id and keeps the
 * row, and the private Init later parses columns 1 to 33 and clears the row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Tab_ActivityPrayShop  (自动生成).
    /// </summary>
    public class Tab_ActivityPrayShop : IDataUnit
    {
        public int Id;               // 编号
        public int TriggerId;        // 活动编号
        /// <summary>
        /// The bounds come from columns 2 and 3 unchanged; nothing here checks their order.
        /// </summary>
        public int WorldLvMin;       // 等级下限
        public int WorldLvMax;       // 等级上限
        /// <summary>
        /// ChangeItemList[i], CostNumList[i] and LimitList[i] describe the same exchange entry.
        /// </summary>
        public List<int> ChangeItemList = new List<int>();
        public List<int> CostNumList = new List<int>();
        /// <summary>
        /// Filled from columns 6, 9, 12 and so on up to 33, one entry per exchange slot.
        /// </summary>
        public List<int> LimitList = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here. A row with no tab makes
                // Substring throw ArgumentOutOfRangeException.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least thirty-four cells, or reading array[33] throws
                // IndexOutOfRangeException.
                string[] array = dataRow.Split('\t');
                Id = int.Parse(array[0]);
                TriggerId = int.Parse(array[1]);
                WorldLvMin = int.Parse(array[2]);
                WorldLvMax = int.Parse(array[3]);
                // Slot i comes from columns 4+3i, 5+3i and 6+3i, for i from 0 to 9. For example,
                // slot 2 reads columns 10, 11 and 12, and slot 9 reads 31, 32 and 33.
                ChangeItemList.Add(int.Parse(array[4]));
                CostNumList.Add(int.Parse(array[5]));
                LimitList.Add(int.Parse(array[6]));
                ChangeItemList.Add(int.Parse(array[7]));
                CostNumList.Add(int.Parse(array[8]));
                LimitList.Add(int.Parse(array[9]));
                ChangeItemList.Add(int.Parse(array[10]));
                CostNumList.Add(int.Parse(array[11]));
                LimitList.Add(int.Parse(array[12]));
                ChangeItemList.Add(int.Parse(array[13]));
                CostNumList.Add(int.Parse(array[14]));
                LimitList.Add(int.Parse(array[15]));
                // Each Add appends, so after one load every list holds exactly ten entries.
                // Zero-valued slots are kept rather than skipped.
                ChangeItemList.Add(int.Parse(array[16]));
                CostNumList.Add(int.Parse(array[17]));
                LimitList.Add(int.Parse(array[18]));
                ChangeItemList.Add(int.Parse(array[19]));
                CostNumList.Add(int.Parse(array[20]));
                LimitList.Add(int.Parse(array[21]));
                ChangeItemList.Add(int.Parse(array[22]));
                CostNumList.Add(int.Parse(array[23]));
                LimitList.Add(int.Parse(array[24]));
                ChangeItemList.Add(int.Parse(array[25]));
                CostNumList.Add(int.Parse(array[26]));
                LimitList.Add(int.Parse(array[27]));
                ChangeItemList.Add(int.Parse(array[28]));
                CostNumList.Add(int.Parse(array[29]));
                LimitList.Add(int.Parse(array[30]));
                ChangeItemList.Add(int.Parse(array[31]));
                CostNumList.Add(int.Parse(array[32]));
                LimitList.Add(int.Parse(array[33]));
                // This flag is set only after all three lists are complete.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Init follows the same slot layout as the eager branch. It appends to the lists, so
            // they must start empty to end with ten entries each.
            string[] array = dataRow.Split('\t');
            TriggerId = int.Parse(array[1]);
            WorldLvMin = int.Parse(array[2]);
            WorldLvMax = int.Parse(array[3]);
            ChangeItemList.Add(int.Parse(array[4]));
            CostNumList.Add(int.Parse(array[5]));
            LimitList.Add(int.Parse(array[6]));
            ChangeItemList.Add(int.Parse(array[7]));
            CostNumList.Add(int.Parse(array[8]));
            LimitList.Add(int.Parse(array[9]));
            ChangeItemList.Add(int.Parse(array[10]));
            CostNumList.Add(int.Parse(array[11]));
            LimitList.Add(int.Parse(array[12]));
            ChangeItemList.Add(int.Parse(array[13]));
            CostNumList.Add(int.Parse(array[14]));
            LimitList.Add(int.Parse(array[15]));
            ChangeItemList.Add(int.Parse(array[16]));
            CostNumList.Add(int.Parse(array[17]));
            LimitList.Add(int.Parse(array[18]));
            ChangeItemList.Add(int.Parse(array[19]));
            CostNumList.Add(int.Parse(array[20]));
            LimitList.Add(int.Parse(array[21]));
            ChangeItemList.Add(int.Parse(array[22]));
            CostNumList.Add(int.Parse(array[23]));
            LimitList.Add(int.Parse(array[24]));
            ChangeItemList.Add(int.Parse(array[25]));
            CostNumList.Add(int.Parse(array[26]));
            LimitList.Add(int.Parse(array[27]));
            ChangeItemList.Add(int.Parse(array[28]));
            CostNumList.Add(int.Parse(array[29]));
            LimitList.Add(int.Parse(array[30]));
            ChangeItemList.Add(int.Parse(array[31]));
            CostNumList.Add(int.Parse(array[32]));
            LimitList.Add(int.Parse(array[33]));
            mIsInit = true;
            // Clearing the stored row means the row text is no longer available once Init has run.
            dataRow = string.Empty;
        }

        string dataRow = string.Empty;
        bool mIsInit = false;
    }
}
