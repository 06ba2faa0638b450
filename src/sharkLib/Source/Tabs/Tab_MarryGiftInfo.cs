/*
 * Turns one tab-separated row of 8 integer columns into a gift record keyed by ID. Load either
 * parses all columns at once or, with DataProvider.IsDelayLoad set, reads just the leading ID and
 * keeps the row. Init then parses columns 1 to 7 from that row, after which the raw text is
 * dropped.
 */
namespace Shark
{
    using UnityEngine;

    public class Tab_MarryGiftInfo : IDataUnit
    {
        public int ID;
        public int GoldType;
        public int GoldNum;
        public int ItemFastId;
        public int ItemFastNum;
        public int ItemSignId;
        public int ItemSignNum;
        public int EffectiveDays;
        
        
        private string dataRow = string.Empty;
        /// <summary>
        /// Set when all eight columns have been parsed. It stays false after a delayed Load until
        /// Init runs.
        /// </summary>
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads the characters before the first tab. A row without a tab makes Substring
                // throw.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Columns past index 7 are ignored, and fewer than eight columns throw
            // IndexOutOfRangeException.
            string[] rows = dataRow.Split('\t');        
            ID = int.Parse(rows[0]);
            GoldType = int.Parse(rows[1]);
            GoldNum = int.Parse(rows[2]);
            ItemFastId = int.Parse(rows[3]);
            ItemFastNum = int.Parse(rows[4]);
            ItemSignId = int.Parse(rows[5]);
            ItemSignNum = int.Parse(rows[6]);
            EffectiveDays = int.Parse(rows[7]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        void Init()
        {
            string[] rows = dataRow.Split('\t');
            GoldType = int.Parse(rows[1]);
            GoldNum = int.Parse(rows[2]);
            ItemFastId = int.Parse(rows[3]);
            ItemFastNum = int.Parse(rows[4]);
            ItemSignId = int.Parse(rows[5]);
            ItemSignNum = int.Parse(rows[6]);
            EffectiveDays = int.Parse(rows[7]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_MarryGiftInfoProvider : DataInstance<Tab_MarryGiftInfo>
    {
    }
}
