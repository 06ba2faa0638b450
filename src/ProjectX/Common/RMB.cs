/*
 * Holds one tab-separated row of a shop product table as typed public fields. Load either parses
 * all sixty columns at once or, when DataProvider.IsDelayLoad is set, keeps the raw row and parses
 * only the leading ID so the row can be keyed. In that case Init parses the remaining columns from
 * the stored row and then drops it. Both parse paths map the same column numbers to the same
 * fields, so a column change must be made in both. GetId returns the key in either mode.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
    public class Tab_RMB : IDataUnit
    {
        /// <summary>
        /// Key of the row, taken from column 0 and set in both load modes.
        /// </summary>
        public int ID;
        public string ProductDesc;
        public string IconUrl;
        public string Name;
        public int PriceSDK;
        public int Price;
        /// <summary>
        /// Parsed with the invariant culture, so the column must use '.' as the decimal separator
        /// on every machine; for example "4.99" gives 4.99f even where the local separator is a
        /// comma.
        /// </summary>
        public float PriceUS;
        public int CostTianYu;
        public string PlatformProductId;
        public string AOSProductId;
        public string AOS9SProductId;
        public string WEBProductId;
        public string Icon;
        public int ShopId;
        public int RefreshType;
        public int LimitValue;
        public int LastGiftId;
        public int MDId;
        public int Mark;
        public int MailId;
        /// <summary>
        /// Column 20 is parsed as a 64-bit integer, and OffSaleTime comes from column 21 the same
        /// way, so values beyond the Int32 range are accepted.
        /// </summary>
        public long OnSaleTime;
        public long OffSaleTime;
        public int ShowVipLimit;
        public int ShowLevelLimit;
        public int BuyVipLimit;
        public int BuyLevelLimit;
        public int ShowVipLimitMax;
        public int ShowLevelLimitMax;
        public int OldMoney;
        public int RealValue;
        public int YuanBao;
        public int TianYu;
        /// <summary>
        /// Gets three entries per parse, from columns 32 to 34 in order; BindYuanBaoList likewise
        /// takes columns 35 to 37.
        /// </summary>
        public System.Collections.Generic.List<int> MoneyTypeList = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> BindYuanBaoList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Gets five entries per parse, from columns 38 to 42; the single MenPaiItemCount that
        /// follows comes from column 43.
        /// </summary>
        public System.Collections.Generic.List<int> MenPaiItemIdList = new System.Collections.Generic.List<int>();
        public int MenPaiItemCount;
        /// <summary>
        /// Filled together with ItemCountList from alternating columns 44 to 51: even columns are
        /// ids and odd columns are counts, so index i here pairs with index i there. For example,
        /// columns 46 and 47 land at index 1 of each list.
        /// </summary>
        public System.Collections.Generic.List<int> ItemIdList = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> ItemCountList = new System.Collections.Generic.List<int>();
        public int ItemYuanBaoId;
        public int ItemYuanBaoCount;
        public int OpenServiceDayAct;
        public int EndServiceDayAct;
        public int TaiGuYiBaoId;
        public int ChannelType;
        public int IsCanVoucherUse;
        public int IsCanVoucherLimitUse;

        /// <summary>
        /// Raw row, kept only in delay-load mode; it is empty otherwise and is cleared again once
        /// Init has parsed it.
        /// </summary>
        private string dataRow = String.Empty;
        /// <summary>
        /// Becomes true after a full parse by Load or Init; a delay-loaded row stays false until
        /// Init runs.
        /// </summary>
        private bool mIsInit = false;


        public void Load(string dataRow)
        {
            // Delay mode stores the row and parses only the text before the first tab, so the row
            // can be keyed without parsing the other columns. A row without any tab makes IndexOf
            // return -1, and Substring then throws.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.ID = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // Splits on every tab and keeps empty fields, so column positions stay fixed. The row
            // needs at least 60 fields or indexing past the end throws, and an empty or
            // non-numeric numeric column makes Parse throw, leaving the fields before it already
            // set.
            string[] sArray = dataRow.Split(new char[]{'\t'});

            this.ID = Int32.Parse(sArray[0]);
            this.ProductDesc = sArray[1];
            this.IconUrl = sArray[2];
            this.Name = sArray[3];
            this.PriceSDK = Int32.Parse(sArray[4]);
            this.Price = Int32.Parse(sArray[5]);
            this.PriceUS = Single.Parse(sArray[6], CultureInfo.InvariantCulture);
            this.CostTianYu = Int32.Parse(sArray[7]);
            this.PlatformProductId = sArray[8];
            this.AOSProductId = sArray[9];
            this.AOS9SProductId = sArray[10];
            this.WEBProductId = sArray[11];
            this.Icon = sArray[12];
            this.ShopId = Int32.Parse(sArray[13]);
            this.RefreshType = Int32.Parse(sArray[14]);
            this.LimitValue = Int32.Parse(sArray[15]);
            this.LastGiftId = Int32.Parse(sArray[16]);
            this.MDId = Int32.Parse(sArray[17]);
            this.Mark = Int32.Parse(sArray[18]);
            this.MailId = Int32.Parse(sArray[19]);
            this.OnSaleTime = Int64.Parse(sArray[20]);
            this.OffSaleTime = Int64.Parse(sArray[21]);
            this.ShowVipLimit = Int32.Parse(sArray[22]);
            this.ShowLevelLimit = Int32.Parse(sArray[23]);
            this.BuyVipLimit = Int32.Parse(sArray[24]);
            this.BuyLevelLimit = Int32.Parse(sArray[25]);
            this.ShowVipLimitMax = Int32.Parse(sArray[26]);
            this.ShowLevelLimitMax = Int32.Parse(sArray[27]);
            this.OldMoney = Int32.Parse(sArray[28]);
            this.RealValue = Int32.Parse(sArray[29]);
            this.YuanBao = Int32.Parse(sArray[30]);
            this.TianYu = Int32.Parse(sArray[31]);
            // The lists are appended to and never cleared, so each parse on the same instance adds
            // another set of entries.
            MoneyTypeList.Add(Int32.Parse(sArray[32]));
            MoneyTypeList.Add(Int32.Parse(sArray[33]));
            MoneyTypeList.Add(Int32.Parse(sArray[34]));
            BindYuanBaoList.Add(Int32.Parse(sArray[35]));
            BindYuanBaoList.Add(Int32.Parse(sArray[36]));
            BindYuanBaoList.Add(Int32.Parse(sArray[37]));
            MenPaiItemIdList.Add(Int32.Parse(sArray[38]));
            MenPaiItemIdList.Add(Int32.Parse(sArray[39]));
            MenPaiItemIdList.Add(Int32.Parse(sArray[40]));
            MenPaiItemIdList.Add(Int32.Parse(sArray[41]));
            MenPaiItemIdList.Add(Int32.Parse(sArray[42]));
            this.MenPaiItemCount = Int32.Parse(sArray[43]);
            ItemIdList.Add(Int32.Parse(sArray[44]));
            ItemCountList.Add(Int32.Parse(sArray[45]));
            ItemIdList.Add(Int32.Parse(sArray[46]));
            ItemCountList.Add(Int32.Parse(sArray[47]));
            ItemIdList.Add(Int32.Parse(sArray[48]));
            ItemCountList.Add(Int32.Parse(sArray[49]));
            ItemIdList.Add(Int32.Parse(sArray[50]));
            ItemCountList.Add(Int32.Parse(sArray[51]));
            this.ItemYuanBaoId = Int32.Parse(sArray[52]);
            this.ItemYuanBaoCount = Int32.Parse(sArray[53]);
            this.OpenServiceDayAct = Int32.Parse(sArray[54]);
            this.EndServiceDayAct = Int32.Parse(sArray[55]);
            this.TaiGuYiBaoId = Int32.Parse(sArray[56]);
            this.ChannelType = Int32.Parse(sArray[57]);
            this.IsCanVoucherUse = Int32.Parse(sArray[58]);
            this.IsCanVoucherLimitUse = Int32.Parse(sArray[59]);

            mIsInit = true;
        }

        public int GetId( )
        {
            return ID;
        }

        private void Init()
        {
            // Parses the row stored by Load in delay mode and skips column 0, because ID was
            // already set there. On an empty stored row the split gives one empty field, and
            // sArray[1] throws.
            string[] sArray = dataRow.Split(new char[]{'\t'});

            this.ProductDesc = sArray[1];
            this.IconUrl = sArray[2];
            this.Name = sArray[3];
            this.PriceSDK = Int32.Parse(sArray[4]);
            this.Price = Int32.Parse(sArray[5]);
            this.PriceUS = Single.Parse(sArray[6], CultureInfo.InvariantCulture);
            this.CostTianYu = Int32.Parse(sArray[7]);
            this.PlatformProductId = sArray[8];
            this.AOSProductId = sArray[9];
            this.AOS9SProductId = sArray[10];
            this.WEBProductId = sArray[11];
            this.Icon = sArray[12];
            this.ShopId = Int32.Parse(sArray[13]);
            this.RefreshType = Int32.Parse(sArray[14]);
            this.LimitValue = Int32.Parse(sArray[15]);
            this.LastGiftId = Int32.Parse(sArray[16]);
            this.MDId = Int32.Parse(sArray[17]);
            this.Mark = Int32.Parse(sArray[18]);
            this.MailId = Int32.Parse(sArray[19]);
            this.OnSaleTime = Int64.Parse(sArray[20]);
            this.OffSaleTime = Int64.Parse(sArray[21]);
            this.ShowVipLimit = Int32.Parse(sArray[22]);
            this.ShowLevelLimit = Int32.Parse(sArray[23]);
            this.BuyVipLimit = Int32.Parse(sArray[24]);
            this.BuyLevelLimit = Int32.Parse(sArray[25]);
            this.ShowVipLimitMax = Int32.Parse(sArray[26]);
            this.ShowLevelLimitMax = Int32.Parse(sArray[27]);
            this.OldMoney = Int32.Parse(sArray[28]);
            this.RealValue = Int32.Parse(sArray[29]);
            this.YuanBao = Int32.Parse(sArray[30]);
            this.TianYu = Int32.Parse(sArray[31]);
            MoneyTypeList.Add(Int32.Parse(sArray[32]));
            MoneyTypeList.Add(Int32.Parse(sArray[33]));
            MoneyTypeList.Add(Int32.Parse(sArray[34]));
            BindYuanBaoList.Add(Int32.Parse(sArray[35]));
            BindYuanBaoList.Add(Int32.Parse(sArray[36]));
            BindYuanBaoList.Add(Int32.Parse(sArray[37]));
            MenPaiItemIdList.Add(Int32.Parse(sArray[38]));
            MenPaiItemIdList.Add(Int32.Parse(sArray[39]));
            MenPaiItemIdList.Add(Int32.Parse(sArray[40]));
            MenPaiItemIdList.Add(Int32.Parse(sArray[41]));
            MenPaiItemIdList.Add(Int32.Parse(sArray[42]));
            this.MenPaiItemCount = Int32.Parse(sArray[43]);
            ItemIdList.Add(Int32.Parse(sArray[44]));
            ItemCountList.Add(Int32.Parse(sArray[45]));
            ItemIdList.Add(Int32.Parse(sArray[46]));
            ItemCountList.Add(Int32.Parse(sArray[47]));
            ItemIdList.Add(Int32.Parse(sArray[48]));
            ItemCountList.Add(Int32.Parse(sArray[49]));
            ItemIdList.Add(Int32.Parse(sArray[50]));
            ItemCountList.Add(Int32.Parse(sArray[51]));
            this.ItemYuanBaoId = Int32.Parse(sArray[52]);
            this.ItemYuanBaoCount = Int32.Parse(sArray[53]);
            this.OpenServiceDayAct = Int32.Parse(sArray[54]);
            this.EndServiceDayAct = Int32.Parse(sArray[55]);
            this.TaiGuYiBaoId = Int32.Parse(sArray[56]);
            this.ChannelType = Int32.Parse(sArray[57]);
            this.IsCanVoucherUse = Int32.Parse(sArray[58]);
            this.IsCanVoucherLimitUse = Int32.Parse(sArray[59]);

            mIsInit = true;
            // Releases the stored raw text once its columns are in the fields.
            dataRow = String.Empty;
        }

    }
}//namespace Shark
