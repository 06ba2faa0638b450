/*
 * Turns one tab-separated table row into a record with a cost item id and count and five attribute
 * id/value pairs. When DataProvider.IsDelayLoad is set, Load stores the raw row and parses only
 * the Id before the first tab. Init later finishes the remaining columns from that stored row and
 * then empties it. Without the flag, Load parses every column directly. The two paths read
 * identical column positions and must be kept in step.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_ArtifactBaseLevelUp : IDataUnit
    {
        // 数据结构
        public int     Id;   // Id
        public int     CostItemId; //所需消耗物品Id
        public int     CostItemCount; //所需物品数量
        /// <summary>
        /// AttrIdList[i] pairs with AttrValueList[i]; each parse adds five entries to each list, so
        /// indexes 0 to 4 line up.
        /// </summary>
        public List<int> AttrIdList = new List<int>();   //强化属性
        public List<int> AttrValueList = new List<int>();   //属性增加值
        
        // 是否被延迟加载了
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        #region 通用接口实现
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row without any tab makes IndexOf return -1, and Substring then throws instead
                // of yielding an Id.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
                
            //开始解析数据
            string[] items = dataRow.Split('\t');
            Id = int.Parse(items[0]);
            this.CostItemId = int.Parse(items[1]);
            this.CostItemCount = int.Parse(items[2]);
            // Columns 3 to 12 alternate id and value. For example,
            // "5\t900\t2\t101\t50\t102\t30\t103\t0\t104\t0\t105\t0" gives CostItemId 900 and
            // CostItemCount 2, then AttrIdList 101..105 and AttrValueList 50,30,0,0,0.
            AttrIdList.Add(int.Parse(items[3]));
            AttrValueList.Add(int.Parse(items[4]));
            AttrIdList.Add(int.Parse(items[5]));
            AttrValueList.Add(int.Parse(items[6]));
            AttrIdList.Add(int.Parse(items[7]));
            AttrValueList.Add(int.Parse(items[8]));
            AttrIdList.Add(int.Parse(items[9]));
            AttrValueList.Add(int.Parse(items[10]));
            AttrIdList.Add(int.Parse(items[11]));
            AttrValueList.Add(int.Parse(items[12]));
            mIsInit = true;
        }
        
        /// <summary>
        /// 获得ID
        /// </summary>
        public int GetId()
        {
            return Id;
        }
        
        /// <summary>
        /// 延迟初始化
        /// </summary>
        private void Init()
        {
            // Needs the row stored by the delayed path of Load; after a full Load, dataRow is
            // empty, so Split yields one element and items[1] is out of range.
            string[] items = dataRow.Split('\t');
            this.CostItemId = int.Parse(items[1]);
            this.CostItemCount = int.Parse(items[2]);
            AttrIdList.Add(int.Parse(items[3]));
            AttrValueList.Add(int.Parse(items[4]));
            AttrIdList.Add(int.Parse(items[5]));
            AttrValueList.Add(int.Parse(items[6]));
            AttrIdList.Add(int.Parse(items[7]));
            AttrValueList.Add(int.Parse(items[8]));
            AttrIdList.Add(int.Parse(items[9]));
            AttrValueList.Add(int.Parse(items[10]));
            AttrIdList.Add(int.Parse(items[11]));
            AttrValueList.Add(int.Parse(items[12]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
}
