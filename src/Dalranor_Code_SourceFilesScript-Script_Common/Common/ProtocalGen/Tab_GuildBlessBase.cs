/*
 * Reads one blessing-reward row of eight tab-separated integers: a key, a dictionary id, three
 * reward ids and three matching counts. Load parses it immediately or, under
 * DataProvider.IsDelayLoad, keeps the text and parses only the key; Init completes the parse and
 * empties the stored row. Both paths add to the same lists, so only one of them should run per
 * instance.
 */
using System;
using System.Collections.Generic;

namespace Shark
{

    /// <summary>
    /// 表 祝福值组合奖励
    /// </summary>
    public class Tab_GuildBlessBase : IDataUnit
    {
        /// <summary>
        /// 表ID
        /// </summary>
        public int ID;

        /// <summary>
        /// 祝福值字典ID
        /// </summary>
		public int DictID;

        /// <summary>
        /// 有可能获得的奖励
        /// </summary>
		public List<int> RewardIDList = new List<int>();

        /// <summary>
        /// 奖励数量（与ID列对应）
        /// </summary>
		public List<int> RewardNumList = new List<int>();

        /// <summary>
        /// 字段序列
        /// 表ID	祝福值字典ID	有可能获得的奖励	有可能获得的奖励	有可能获得的奖励	奖励数量（与ID列对应）	奖励数量（与ID列对应）	奖励数量（与ID列对应）
        /// int	int	int	int	int	int	int	int
        /// </summary>
        private string dataRow = string.Empty;

        private bool mIsInit = false;

        /// <summary>
        /// 加载数据
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is cut from the raw row up to the first tab, so no full split happens
                // until Init.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arrayDataRow = dataRow.Split('\t');
            
                ID = int.Parse(arrayDataRow[0]);
                DictID = int.Parse(arrayDataRow[1]);
				// Reward ids occupy columns 2 to 4 and their counts columns 5 to 7, so
				// RewardIDList[i] goes with RewardNumList[i] for i from 0 to 2.
				RewardIDList.Add(int.Parse(arrayDataRow[2]));
                RewardIDList.Add(int.Parse(arrayDataRow[3]));
                RewardIDList.Add(int.Parse(arrayDataRow[4]));
                RewardNumList.Add(int.Parse(arrayDataRow[5]));
                RewardNumList.Add(int.Parse(arrayDataRow[6]));
                RewardNumList.Add(int.Parse(arrayDataRow[7]));
				mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            string[] arrayDataRow = dataRow.Split('\t');
            
            // Starts at index 1 because the key was already parsed from index 0.
            DictID = int.Parse(arrayDataRow[1]);
            RewardIDList.Add(int.Parse(arrayDataRow[2]));
            RewardIDList.Add(int.Parse(arrayDataRow[3]));
            RewardIDList.Add(int.Parse(arrayDataRow[4]));
            RewardNumList.Add(int.Parse(arrayDataRow[5]));
            RewardNumList.Add(int.Parse(arrayDataRow[6]));
            RewardNumList.Add(int.Parse(arrayDataRow[7]));
			mIsInit = true;
            // Emptying the row marks it consumed; the parsed values now live in the fields.
            this.dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表 祝福值组合奖励
    /// </summary>
    public class Tab_GuildBlessBaseProvider : DataInstance<Tab_GuildBlessBase>
    {
    }
}
