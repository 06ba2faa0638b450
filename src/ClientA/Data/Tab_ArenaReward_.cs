/*
 * Parses one tab-separated row into a reward record: two integers, three item id/count pairs, then
 * a rank pair. With DataProvider.IsDelayLoad set, Load keeps the row and parses only the leading
 * ID. Init later fills the other fields from it and clears it. Otherwise Load fills every field at
 * once, reading the same column positions as Init.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_ArenaReward : IDataUnit
    {
        // 数据结构
        public int     ID;   // 主键ID
        public int     infor; //文字信息ID
        public int     RewardType; //奖励类型
        /// <summary>
        /// ItemIdList[i] goes with ItemCountList[i]; each parse adds three entries to each list.
        /// </summary>
        public List<int> ItemIdList = new List<int>();   //物品ID组 
        public List<int> ItemCountList = new List<int>();   //物品数量组 
        public int     RankMin; //获得奖励的排名上限
        public int     RankMax; //获得奖励的排名下限
        
        // 是否被延迟加载了
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        #region 通用接口实现
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads the digits before the first tab only; with no tab, IndexOf returns -1 and
                // Substring throws.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
                
            //开始解析数据
            string[] items = dataRow.Split('\t');
            ID = int.Parse(items[0]);
            this.infor = int.Parse(items[1]);
            this.RewardType = int.Parse(items[2]);
            // Columns 3 to 8 alternate id and count. For "1\t0\t2\t501\t10\t502\t5\t0\t0\t1\t3",
            // ItemIdList becomes 501,502,0 and ItemCountList 10,5,0, with RankMin 1 and RankMax 3.
            ItemIdList.Add(int.Parse(items[3]));
            ItemCountList.Add(int.Parse(items[4]));
            ItemIdList.Add(int.Parse(items[5]));
            ItemCountList.Add(int.Parse(items[6]));
            ItemIdList.Add(int.Parse(items[7]));
            ItemCountList.Add(int.Parse(items[8]));
            // The rank columns come after all three pairs, at columns 9 and 10, not next to the
            // reward type.
            this.RankMin = int.Parse(items[9]);
            this.RankMax = int.Parse(items[10]);
            mIsInit = true;
        }
        
        /// <summary>
        /// 获得ID
        /// </summary>
        public int GetId()
        {
            return ID;
        }
        
        /// <summary>
        /// 延迟初始化
        /// </summary>
        private void Init()
        {
            // Requires the row kept by the delayed Load; after a full Load, dataRow is empty and
            // items[1] throws.
            string[] items = dataRow.Split('\t');
            this.infor = int.Parse(items[1]);
            this.RewardType = int.Parse(items[2]);
            ItemIdList.Add(int.Parse(items[3]));
            ItemCountList.Add(int.Parse(items[4]));
            ItemIdList.Add(int.Parse(items[5]));
            ItemCountList.Add(int.Parse(items[6]));
            ItemIdList.Add(int.Parse(items[7]));
            ItemCountList.Add(int.Parse(items[8]));
            this.RankMin = int.Parse(items[9]);
            this.RankMax = int.Parse(items[10]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
}
