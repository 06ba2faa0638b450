/*
 * Parses one tab-separated row of nine columns into a shop item record: a name followed by eight
 * integer settings. With DataProvider.IsDelayLoad set, Load keeps the row and reads only the ID.
 * Init later parses columns 1 to 8 from the kept row and empties it. Without the flag, Load reads
 * all nine columns at once.
 */
using System;
using UnityEngine;

namespace Shark
{
    public class Tab_AncientSealShopItem : IDataUnit
    {
        // 数据结构
        public int     ID;   // 主键ID
        public string  GiftName; //礼包名称
        public int     LimitItemNum; //购买上限
        public int     MoneyType; //充值货币类型
        public int     Price; //礼包原价
        public int     CcurPrice; //礼包现价
        public int     Discount; //折扣
        public int     ItemId; //商品道具ID
        public int     ItemNum; //商品道具数量
        
        // 是否被延迟加载了
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        #region 通用接口实现
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab; a row without a tab makes Substring
                // throw.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
                
            //开始解析数据
            string[] items = dataRow.Split('\t');
            ID = int.Parse(items[0]);
            // Copied as raw text, so an empty cell yields an empty string.
            this.GiftName = items[1];
            this.LimitItemNum = int.Parse(items[2]);
            this.MoneyType = int.Parse(items[3]);
            this.Price = int.Parse(items[4]);
            this.CcurPrice = int.Parse(items[5]);
            this.Discount = int.Parse(items[6]);
            this.ItemId = int.Parse(items[7]);
            // ItemNum is the last column used; a row with fewer than nine columns throws
            // IndexOutOfRangeException, and extra columns are ignored.
            this.ItemNum = int.Parse(items[8]);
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
            // Needs the stored row from the delayed Load path; after a full Load, dataRow is empty
            // and items[1] is out of range.
            string[] items = dataRow.Split('\t');
            this.GiftName = items[1];
            this.LimitItemNum = int.Parse(items[2]);
            this.MoneyType = int.Parse(items[3]);
            this.Price = int.Parse(items[4]);
            this.CcurPrice = int.Parse(items[5]);
            this.Discount = int.Parse(items[6]);
            this.ItemId = int.Parse(items[7]);
            this.ItemNum = int.Parse(items[8]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
}
