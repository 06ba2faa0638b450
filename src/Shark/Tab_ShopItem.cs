/*
 * Parses a 19-column tab-separated row describing one shop entry: an item, a description, a price
 * and currency type, limits, a sale window, a weight, level and rank bounds, and buy limits. Every
 * column except ItemDesc is an integer. Load parses all of it unless DataProvider.IsDelayLoad is
 * set; then it parses only ID and keeps the row. Init then fills the other 18 fields from that
 * row, sets mIsInit and clears the row.
 */
using System;

namespace Shark
{
    public class Tab_ShopItem : IDataUnit
    {
        public int ID; 
        public int ItemID; 
        public string ItemDesc; 
        public int GoldType; 
        public int PayGold; 
        public int LimitValue; 
        public int VipLvlVisible; 
        public int Discount; 
        public int OnSaleTime; 
        public int OffSaleTime; 
        public int Weight; 
        public int TradeCDType; 
        public int MiniLvl;
        public int MaxLvl;
        public int MinJingJie;
        public int MiniLvlShiLi;
        public int VipLvlBuyable;
        public int BuyLimitOnce;
        public int RefType;

        public void Load(string dataRow)
        {
        	if (DataProvider.IsDelayLoad)
        	{
        		this.dataRow = dataRow;
                // For a row like "1001\t...", only ID becomes 1001 here; the price, limit and
                // level fields stay 0 until Init parses them.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        	}
        	else
        	{
				// Fields are mapped by position 0 to 18. A row with fewer than 19 fields throws at
				// the first missing index, after the earlier fields have already been set.
				string[] arr = dataRow.Split('\t');
                ID = int.Parse(arr[0]);
                ItemID = int.Parse(arr[1]);
                ItemDesc = arr[2];
                GoldType = int.Parse(arr[3]);
                PayGold = int.Parse(arr[4]);
                LimitValue = int.Parse(arr[5]);
                VipLvlVisible = int.Parse(arr[6]);
                Discount = int.Parse(arr[7]);
                // OnSaleTime and OffSaleTime are stored as plain ints exactly as written in the
                // table, with no conversion applied here.
                OnSaleTime = int.Parse(arr[8]);
                OffSaleTime = int.Parse(arr[9]);
                Weight = int.Parse(arr[10]);
                TradeCDType = int.Parse(arr[11]);
                MiniLvl = int.Parse(arr[12]);
                MaxLvl = int.Parse(arr[13]);
                MinJingJie = int.Parse(arr[14]);
                MiniLvlShiLi = int.Parse(arr[15]);
                VipLvlBuyable = int.Parse(arr[16]);
                BuyLimitOnce = int.Parse(arr[17]);
                RefType = int.Parse(arr[18]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.ID;
        }
        
        private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		private void Init()
		{
		    string[] arr = dataRow.Split('\t');
		    ItemID = int.Parse(arr[1]);
            ItemDesc = arr[2];
            GoldType = int.Parse(arr[3]);
            PayGold = int.Parse(arr[4]);
            LimitValue = int.Parse(arr[5]);
            VipLvlVisible = int.Parse(arr[6]);
            Discount = int.Parse(arr[7]);
            OnSaleTime = int.Parse(arr[8]);
            OffSaleTime = int.Parse(arr[9]);
            Weight = int.Parse(arr[10]);
            TradeCDType = int.Parse(arr[11]);
            MiniLvl = int.Parse(arr[12]);
            MaxLvl = int.Parse(arr[13]);
            MinJingJie = int.Parse(arr[14]);
            MiniLvlShiLi = int.Parse(arr[15]);
            VipLvlBuyable = int.Parse(arr[16]);
            BuyLimitOnce = int.Parse(arr[17]);
            RefType = int.Parse(arr[18]);
            mIsInit = true;
            dataRow = string.Empty;
		}
    }
    
    public class Tab_ShopItemProvider : DataInstance<Tab_ShopItem>
    {
    }
}
