/*
 * Turns one tab-separated row of five columns into a shop record with a name, drop box id, gold
 * type and price. Load parses it at once, or, under DataProvider.IsDelayLoad, keeps the row and
 * reads only ID so that Init can fill the rest later.
 */
namespace Shark
{
    public class Tab_CardShop : IDataUnit
    {
        public int ID;
        public string Name;
        public int DropboxID;
        public int GoldType;
        public int PayGold;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Column 1 is kept as raw text while columns 2 to 4 must be integers, or int.Parse
                // throws.
                var items = dataRow.Split('\t');
                ID = int.Parse(items[0]);
                Name = items[1];
                DropboxID = int.Parse(items[2]);
                GoldType = int.Parse(items[3]);
                PayGold = int.Parse(items[4]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Fills the fields Load left unset in delayed mode, then drops the stored row.
        /// </summary>
        private void Init()
        {
            var items = dataRow.Split('\t');
            Name = items[1];
            DropboxID = int.Parse(items[2]);
            GoldType = int.Parse(items[3]);
            PayGold = int.Parse(items[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_CardShopProvider : DataInstance<Tab_CardShop>
    {
    }
}
