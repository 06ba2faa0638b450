/*
 * Turns one tab-separated row into a record of card type, card show value and activity group, all
 * integers keyed by ID. It parses fully in Load or defers columns 1 to 3 to Init under
 * DataProvider.IsDelayLoad.
 */
namespace Shark
{
    public class Tab_CardXunBaoShow : IDataUnit
    {
        public int ID;
        public int CardType;
        public int CardShow;
        public int ActivityGroup;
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
                // Requires four integer columns; a missing or non-numeric cell throws.
                var items = dataRow.Split('\t');
                ID = int.Parse(items[0]);
                CardType = int.Parse(items[1]);
                CardShow = int.Parse(items[2]);
                ActivityGroup = int.Parse(items[3]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Completes a delayed record from the stored row and clears it.
        /// </summary>
        private void Init()
        {
            var items = dataRow.Split('\t');
            CardType = int.Parse(items[1]);
            CardShow = int.Parse(items[2]);
            ActivityGroup = int.Parse(items[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_CardXunBaoShowProvider : DataInstance<Tab_CardXunBaoShow>
    {
    }
}
