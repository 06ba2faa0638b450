/*
 * Turns a five-column tab-separated row of integers into a record of ID, money type, money amount,
 * value and Num. Load parses the whole row, or with DataProvider.IsDelayLoad reads just the ID and
 * holds the row until Init parses columns 1 to 4.
 */
namespace Shark
{
    using UnityEngine;

    public class Tab_MarryWuNvBase : IDataUnit
    {
        public int ID;
        public int MoneyType;
        public int MoneyNum;
        public int value;
        public int Num;
        
        
        private string dataRow = string.Empty;
        /// <summary>
        /// Stays false after a delayed Load, since only ID is set at that point.
        /// </summary>
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the cell before the first tab. The rest of the row is not checked
                // until Init runs.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] rows = dataRow.Split('\t');        
            ID = int.Parse(rows[0]);
            MoneyType = int.Parse(rows[1]);
            MoneyNum = int.Parse(rows[2]);
            value = int.Parse(rows[3]);
            Num = int.Parse(rows[4]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        void Init()
        {
            string[] rows = dataRow.Split('\t');
            MoneyType = int.Parse(rows[1]);
            MoneyNum = int.Parse(rows[2]);
            value = int.Parse(rows[3]);
            Num = int.Parse(rows[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_MarryWuNvBaseProvider : DataInstance<Tab_MarryWuNvBase>
    {
    }
}
