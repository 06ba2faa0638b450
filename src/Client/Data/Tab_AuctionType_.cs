/*
 * Parses one tab-separated row into an auction type record: a name, an icon number, a flag, two
 * integers and an ordered list of twenty-five integers. When DataProvider.IsDelayLoad is set, Load
 * keeps the raw row and parses only the leading ID. Init later reads columns 1 to 30 from that row
 * and then clears it. When the flag is not set, Load reads every column directly. Both paths read
 * the same positions, so a change to the column layout has to be repeated in both.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_AuctionType : IDataUnit
    {
        // 数据结构
        public int     ID;   // ID
        public string  Name; //按钮名字
        public int     Icon; //按钮图标
        public bool    IsShowOrder; //是否订单
        public int     Menpai; //门派状态
        public int     Component; //对应的拍卖小类
        /// <summary>
        /// Filled with exactly twenty-five entries per parse, from columns 6 to 30 in order, so
        /// OrderList[k] comes from column k + 6. A row needs at least thirty-one columns, or the
        /// last Add throws IndexOutOfRangeException.
        /// </summary>
        public List<int> OrderList = new List<int>();   //排序
        
        // 是否被延迟加载了
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        #region 通用接口实现
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here; a row with no tab makes
                // Substring throw.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
                
            //开始解析数据
            string[] items = dataRow.Split('\t');
            ID = int.Parse(items[0]);
            this.Name = items[1];
            this.Icon = int.Parse(items[2]);
            // Any case of "true" gives true; every other value, including an empty cell, gives
            // false.
            this.IsShowOrder = items[3].ToUpper().Equals("TRUE")? true : false;
            this.Menpai = int.Parse(items[4]);
            this.Component = int.Parse(items[5]);
            // Example: if columns 6, 7 and 8 hold 3, 1 and 2, then OrderList begins 3, 1, 2. The
            // list keeps the column order and does not sort these values.
            OrderList.Add(int.Parse(items[6]));
            OrderList.Add(int.Parse(items[7]));
            OrderList.Add(int.Parse(items[8]));
            OrderList.Add(int.Parse(items[9]));
            OrderList.Add(int.Parse(items[10]));
            OrderList.Add(int.Parse(items[11]));
            OrderList.Add(int.Parse(items[12]));
            OrderList.Add(int.Parse(items[13]));
            OrderList.Add(int.Parse(items[14]));
            OrderList.Add(int.Parse(items[15]));
            OrderList.Add(int.Parse(items[16]));
            OrderList.Add(int.Parse(items[17]));
            OrderList.Add(int.Parse(items[18]));
            OrderList.Add(int.Parse(items[19]));
            OrderList.Add(int.Parse(items[20]));
            OrderList.Add(int.Parse(items[21]));
            OrderList.Add(int.Parse(items[22]));
            OrderList.Add(int.Parse(items[23]));
            OrderList.Add(int.Parse(items[24]));
            OrderList.Add(int.Parse(items[25]));
            OrderList.Add(int.Parse(items[26]));
            OrderList.Add(int.Parse(items[27]));
            OrderList.Add(int.Parse(items[28]));
            OrderList.Add(int.Parse(items[29]));
            OrderList.Add(int.Parse(items[30]));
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
            // Works only on a row stored by the delayed Load; if Load parsed everything, dataRow
            // is empty, Split returns one element and items[1] throws.
            string[] items = dataRow.Split('\t');
            this.Name = items[1];
            this.Icon = int.Parse(items[2]);
            this.IsShowOrder = items[3].ToUpper().Equals("TRUE")? true : false;
            this.Menpai = int.Parse(items[4]);
            this.Component = int.Parse(items[5]);
            OrderList.Add(int.Parse(items[6]));
            OrderList.Add(int.Parse(items[7]));
            OrderList.Add(int.Parse(items[8]));
            OrderList.Add(int.Parse(items[9]));
            OrderList.Add(int.Parse(items[10]));
            OrderList.Add(int.Parse(items[11]));
            OrderList.Add(int.Parse(items[12]));
            OrderList.Add(int.Parse(items[13]));
            OrderList.Add(int.Parse(items[14]));
            OrderList.Add(int.Parse(items[15]));
            OrderList.Add(int.Parse(items[16]));
            OrderList.Add(int.Parse(items[17]));
            OrderList.Add(int.Parse(items[18]));
            OrderList.Add(int.Parse(items[19]));
            OrderList.Add(int.Parse(items[20]));
            OrderList.Add(int.Parse(items[21]));
            OrderList.Add(int.Parse(items[22]));
            OrderList.Add(int.Parse(items[23]));
            OrderList.Add(int.Parse(items[24]));
            OrderList.Add(int.Parse(items[25]));
            OrderList.Add(int.Parse(items[26]));
            OrderList.Add(int.Parse(items[27]));
            OrderList.Add(int.Parse(items[28]));
            OrderList.Add(int.Parse(items[29]));
            OrderList.Add(int.Parse(items[30]));
            // The list is only appended to, so each parse adds another twenty-five entries.
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
}
