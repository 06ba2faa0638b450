/*
 * Holds one shop entry parsed from a nine-column tab-separated row. Column 1 is kept as raw text
 * for GiftName and the other columns are parsed as integers. Load parses all of them, or under
 * DataProvider.IsDelayLoad takes only the ID and leaves the row for Init.
 */
namespace Shark
{
    using UnityEngine;

    public class Tab_MarryShopItem : IDataUnit
    {
        public int ID;
        public string GiftName;
        public int LimitItemNum;
        public int MoneyType;
        public int Price;
        public int CcurPrice;
        public int Discount;
        public int BonusId;
        public int ActivityType;
        
        
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] rows = dataRow.Split('\t');        
            ID = int.Parse(rows[0]);
            // Takes the cell's text as it is, without trimming or parsing, so an empty cell gives
            // an empty name.
            GiftName = rows[1];
            LimitItemNum = int.Parse(rows[2]);
            MoneyType = int.Parse(rows[3]);
            // int.Parse rejects decimals, so a price cell such as 9.5 throws FormatException.
            Price = int.Parse(rows[4]);
            CcurPrice = int.Parse(rows[5]);
            Discount = int.Parse(rows[6]);
            BonusId = int.Parse(rows[7]);
            ActivityType = int.Parse(rows[8]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Completes a delayed row from column 1 onward, then empties the stored text so the data
        /// is held only in the fields.
        /// </summary>
        void Init()
        {
            string[] rows = dataRow.Split('\t');
            GiftName = rows[1];
            LimitItemNum = int.Parse(rows[2]);
            MoneyType = int.Parse(rows[3]);
            Price = int.Parse(rows[4]);
            CcurPrice = int.Parse(rows[5]);
            Discount = int.Parse(rows[6]);
            BonusId = int.Parse(rows[7]);
            ActivityType = int.Parse(rows[8]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_MarryShopItemProvider : DataInstance<Tab_MarryShopItem>
    {
    }
}
