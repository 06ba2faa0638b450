/*
 * Parses an eleven-column tab-separated row into one level step of the activity. It holds the
 * experience and item cost for the next level plus three limit and reward pairs. When
 * DataProvider.IsDelayLoad is set, Load keeps the row and parses only Id, and the private Init
 * parses the rest later.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Tab_ActWanGuPropLevelBase  (自动生成).
    /// </summary>
    public class Tab_ActWanGuPropLevelBase : IDataUnit
    {
        /// <summary>
        /// This key is named Id rather than ID; GetId returns it.
        /// </summary>
        public int Id;
        public int Level;            // 成就等级
        public int Exp;              // 升下一级所需经验值
        public int QuickItemCount;   // 直接升一级所需道具数量
        public int ActWanGuId;       // 成就ID
        /// <summary>
        /// Filled from columns 5, 7 and 9; entry i belongs with LevelRewardList[i].
        /// </summary>
        public List<int> LevelLimitList = new List<int>();
        /// <summary>
        /// Filled from columns 6, 8 and 10, in step with LevelLimitList.
        /// </summary>
        public List<int> LevelRewardList = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row without a tab makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] array = dataRow.Split('\t');
                Id = int.Parse(array[0]);
                Level = int.Parse(array[1]);
                Exp = int.Parse(array[2]);
                QuickItemCount = int.Parse(array[3]);
                ActWanGuId = int.Parse(array[4]);
                // Pair i comes from columns 5+2i and 6+2i. For example, i = 1 reads columns 7 and
                // 8.
                LevelLimitList.Add(int.Parse(array[5]));
                LevelRewardList.Add(int.Parse(array[6]));
                LevelLimitList.Add(int.Parse(array[7]));
                LevelRewardList.Add(int.Parse(array[8]));
                LevelLimitList.Add(int.Parse(array[9]));
                LevelRewardList.Add(int.Parse(array[10]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Init relies on the row saved by the delayed Load. It skips column 0 and clears
            // dataRow after parsing.
            string[] array = dataRow.Split('\t');
            Level = int.Parse(array[1]);
            Exp = int.Parse(array[2]);
            QuickItemCount = int.Parse(array[3]);
            ActWanGuId = int.Parse(array[4]);
            LevelLimitList.Add(int.Parse(array[5]));
            LevelRewardList.Add(int.Parse(array[6]));
            LevelLimitList.Add(int.Parse(array[7]));
            LevelRewardList.Add(int.Parse(array[8]));
            LevelLimitList.Add(int.Parse(array[9]));
            LevelRewardList.Add(int.Parse(array[10]));
            mIsInit = true;
            dataRow = string.Empty;
        }

        string dataRow = string.Empty;
        bool mIsInit = false;
    }
}
