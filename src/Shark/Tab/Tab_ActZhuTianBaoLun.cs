/*
 * Parses a five-column tab-separated row into one weighted reward entry. When
 * DataProvider.IsDelayLoad is set, Load keeps the row and parses only Id, and the private Init
 * parses the rest later.
 */
using System;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Tab_ActZhuTianBaoLun  (自动生成).
    /// </summary>
    public class Tab_ActZhuTianBaoLun : IDataUnit
    {
        public int Id;               // 编号
        public int Type;
        public int RewardNum;        // 奖励数量
        public int Weight;           // 奖励权重
        public bool LuckyTrigger;    // 是否触发幸运

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] array = dataRow.Split('\t');
                Id = int.Parse(array[0]);
                Type = int.Parse(array[1]);
                RewardNum = int.Parse(array[2]);
                Weight = int.Parse(array[3]);
                // The comparison ignores case after ToUpper, so "true" and "True" both give true,
                // while "1", "yes" or an empty cell give false without throwing.
                LuckyTrigger = array[4].ToUpper().Equals("TRUE") ? true : false;
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Init reads the saved row, leaves Id unchanged and clears dataRow once the four
            // remaining columns are parsed.
            string[] array = dataRow.Split('\t');
            Type = int.Parse(array[1]);
            RewardNum = int.Parse(array[2]);
            Weight = int.Parse(array[3]);
            LuckyTrigger = array[4].ToUpper().Equals("TRUE") ? true : false;
            mIsInit = true;
            dataRow = string.Empty;
        }

        string dataRow = string.Empty;
        bool mIsInit = false;
    }
}
