/*
 * Turns one tab-separated table row into a record of eleven fields, either at once or in two
 * steps. Load checks DataProvider.IsDelayLoad. When it is set, Load parses only column 0 into ID
 * and keeps the raw row in dataRow until the private Init parses columns 1 to 10. Otherwise Load
 * splits and parses every column itself. mIsInit records that the full parse has happened.
 */
using System;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Tab_ActWanGuConfig  (自动生成).
    /// </summary>
    public class Tab_ActWanGuConfig : IDataUnit
    {
        public int ID;               // 活动ID
        public int PropUnlockCost;   // 解锁成就消耗
        public int BaoXiangId;       // 相关宝箱ID
        public int PropRewardId;     // 升级累计奖励领取等级表现
        public int PropRewardMaxId;  // 累计奖励领取最大等级奖励ID
        public int PropLevelCostItemId; // 成就等级提升所需消耗道具
        public int NameID;           // 名字翻译ID
        public string SprTitle;      // 标题图片名
        public int DesID;            // 描述翻译ID
        public int PropCostNum;      // 快速完成成就道具所消耗道具数量
        public int PropAddExp;       // 快速完成成就道具每个增加经验

        public void Load(string dataRow)
        {
            // ID is read from the text before the first tab. A row with no tab makes IndexOf
            // return -1, and Substring then throws ArgumentOutOfRangeException.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Columns are matched by position only. A row with fewer than eleven cells throws
                // IndexOutOfRangeException. An empty or non-numeric cell anywhere but column 7
                // throws FormatException from int.Parse.
                string[] array = dataRow.Split('\t');
                ID = int.Parse(array[0]);
                PropUnlockCost = int.Parse(array[1]);
                BaoXiangId = int.Parse(array[2]);
                PropRewardId = int.Parse(array[3]);
                PropRewardMaxId = int.Parse(array[4]);
                PropLevelCostItemId = int.Parse(array[5]);
                NameID = int.Parse(array[6]);
                // The title sprite name is copied verbatim, so an empty cell becomes an empty
                // string rather than null.
                SprTitle = array[7];
                DesID = int.Parse(array[8]);
                PropCostNum = int.Parse(array[9]);
                PropAddExp = int.Parse(array[10]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Init needs dataRow to still hold the row that the delayed Load stored. It skips
            // column 0 because ID is already set, and it empties dataRow at the end.
            string[] array = dataRow.Split('\t');
            PropUnlockCost = int.Parse(array[1]);
            BaoXiangId = int.Parse(array[2]);
            PropRewardId = int.Parse(array[3]);
            PropRewardMaxId = int.Parse(array[4]);
            PropLevelCostItemId = int.Parse(array[5]);
            NameID = int.Parse(array[6]);
            SprTitle = array[7];
            DesID = int.Parse(array[8]);
            PropCostNum = int.Parse(array[9]);
            PropAddExp = int.Parse(array[10]);
            mIsInit = true;
            dataRow = string.Empty;
        }

        /// <summary>
        /// Holds the raw row only between a delayed Load and Init; it is empty in every other
        /// state.
        /// </summary>
        string dataRow = string.Empty;
        /// <summary>
        /// Becomes true only after every column is parsed; the ID alone does not set it.
        /// </summary>
        bool mIsInit = false;
    }
}
