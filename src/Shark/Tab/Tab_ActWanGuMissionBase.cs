/*
 * Parses a fifteen-column tab-separated row into one mission record whose four rewards are kept as
 * two parallel lists. It uses the same two-mode scheme as the other table rows. With
 * DataProvider.IsDelayLoad set, Load takes only the ID and stores the row, and the private Init
 * parses the rest later; otherwise Load parses everything. Columns 3 to 10 alternate between a
 * reward ID and a count.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Tab_ActWanGuMissionBase  (自动生成).
    /// </summary>
    public class Tab_ActWanGuMissionBase : IDataUnit
    {
        public int ID;               // 成就唯一ID
        public int StrDictID;        // 成就翻译ID（字典表）
        /// <summary>
        /// This is the only long field, read with long.Parse, so the target in column 2 may be
        /// larger than an int can hold.
        /// </summary>
        public long GoalNum;         // 目标数量
        /// <summary>
        /// Filled from columns 3, 5, 7 and 9; entry i belongs with BonusNumList[i].
        /// </summary>
        public List<int> BonusIDList = new List<int>();
        /// <summary>
        /// Filled from columns 4, 6, 8 and 10, in step with BonusIDList.
        /// </summary>
        public List<int> BonusNumList = new List<int>();
        public int RewardPoint;      // 成就为玩家成就系统提供的点数
        public int ClassID;          // 执行函数类型ID
        public int SubClassID;       // 子类ID
        public int ActWanGuId;       // 成就活动ID

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here. A row with no tab makes
                // Substring throw ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] array = dataRow.Split('\t');
                ID = int.Parse(array[0]);
                StrDictID = int.Parse(array[1]);
                GoalNum = long.Parse(array[2]);
                // Each Add appends to the list. One load leaves four entries per list, and parsing
                // a row into the same object again would leave eight. For example, columns 9 and
                // 10 land at index 3 of the two lists.
                BonusIDList.Add(int.Parse(array[3]));
                BonusNumList.Add(int.Parse(array[4]));
                BonusIDList.Add(int.Parse(array[5]));
                BonusNumList.Add(int.Parse(array[6]));
                BonusIDList.Add(int.Parse(array[7]));
                BonusNumList.Add(int.Parse(array[8]));
                BonusIDList.Add(int.Parse(array[9]));
                BonusNumList.Add(int.Parse(array[10]));
                RewardPoint = int.Parse(array[11]);
                ClassID = int.Parse(array[12]);
                SubClassID = int.Parse(array[13]);
                ActWanGuId = int.Parse(array[14]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Init depends on dataRow still holding the stored row. It leaves ID alone and clears
            // dataRow once the columns are read.
            string[] array = dataRow.Split('\t');
            StrDictID = int.Parse(array[1]);
            GoalNum = long.Parse(array[2]);
            BonusIDList.Add(int.Parse(array[3]));
            BonusNumList.Add(int.Parse(array[4]));
            BonusIDList.Add(int.Parse(array[5]));
            BonusNumList.Add(int.Parse(array[6]));
            BonusIDList.Add(int.Parse(array[7]));
            BonusNumList.Add(int.Parse(array[8]));
            BonusIDList.Add(int.Parse(array[9]));
            BonusNumList.Add(int.Parse(array[10]));
            RewardPoint = int.Parse(array[11]);
            ClassID = int.Parse(array[12]);
            SubClassID = int.Parse(array[13]);
            ActWanGuId = int.Parse(array[14]);
            mIsInit = true;
            dataRow = string.Empty;
        }

        string dataRow = string.Empty;
        bool mIsInit = false;
    }
}
