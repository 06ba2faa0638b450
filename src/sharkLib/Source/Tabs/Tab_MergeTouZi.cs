/*
 * Parses a five-column tab-separated row of ID, name, reward day, money amount and string ID. This
 * happens in full in Load or, with DataProvider.IsDelayLoad, with the ID read first and the rest
 * parsed by Init.
 */
namespace Shark
{
    using UnityEngine;

    public class Tab_MergeTouZi : IDataUnit
    {
        public int ID;
        public string Name;
        public int RewardDay;
        public int MoneyNum;
        public int StrId;
        
        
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
            // Name is taken as the raw cell text, and the remaining cells must be integers.
            Name = rows[1];
            RewardDay = int.Parse(rows[2]);
            MoneyNum = int.Parse(rows[3]);
            StrId = int.Parse(rows[4]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Fills columns 1 to 4 from the stored row, marks the record parsed and empties the stored
        /// text.
        /// </summary>
        void Init()
        {
            string[] rows = dataRow.Split('\t');
            Name = rows[1];
            RewardDay = int.Parse(rows[2]);
            MoneyNum = int.Parse(rows[3]);
            StrId = int.Parse(rows[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_MergeTouZiProvider : DataInstance<Tab_MergeTouZi>
    {
    }
}
