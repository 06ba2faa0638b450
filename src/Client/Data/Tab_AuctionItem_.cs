/*
 * Parses one tab-separated row of eight columns into an auction item record with a name and six
 * integer settings. If DataProvider.IsDelayLoad is set, Load keeps the raw row and reads only the
 * ID. Init then parses columns 1 to 7 from the kept row and clears it. Otherwise Load reads all
 * eight columns at once.
 */
using System;
using UnityEngine;

namespace Shark
{
    public class Tab_AuctionItem : IDataUnit
    {
        // 数据结构
        public int     ID;   // ID
        public string  Name; //物品名
        public int     BasePrice; //起拍价
        public int     LowPrice; //降价下限
        public int     HighPrice; //加价上限
        public int     AuctionClass; //拍卖道具大类
        public int     AuctionType; //拍卖道具小类
        public int     Cooldown; //拍卖时间(小时)
        
        // 是否被延迟加载了
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        #region 通用接口实现
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID comes from the text before the first tab; with no tab, IndexOf gives -1
                // and Substring throws.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
                
            //开始解析数据
            string[] items = dataRow.Split('\t');
            ID = int.Parse(items[0]);
            // Name is copied as raw text, so an empty cell becomes an empty string, not null.
            this.Name = items[1];
            this.BasePrice = int.Parse(items[2]);
            this.LowPrice = int.Parse(items[3]);
            this.HighPrice = int.Parse(items[4]);
            this.AuctionClass = int.Parse(items[5]);
            this.AuctionType = int.Parse(items[6]);
            // Cooldown is the last column read: extra trailing columns are ignored, and a row with
            // fewer than eight columns throws IndexOutOfRangeException.
            this.Cooldown = int.Parse(items[7]);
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
            // Relies on the row kept by the delayed Load; after a full Load, dataRow is empty and
            // items[1] is out of range.
            string[] items = dataRow.Split('\t');
            this.Name = items[1];
            this.BasePrice = int.Parse(items[2]);
            this.LowPrice = int.Parse(items[3]);
            this.HighPrice = int.Parse(items[4]);
            this.AuctionClass = int.Parse(items[5]);
            this.AuctionType = int.Parse(items[6]);
            this.Cooldown = int.Parse(items[7]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
}
