/*
 * Parses one tab-separated row of five integer columns into a Tab_WorldCupShop record, served
 * through the Tab_WorldCupShopProvider specialisation of DataInstance. When
 * DataProvider.IsDelayLoad is set, Load keeps the raw row and parses only ID, and Init fills Type,
 * ItemID, MonstCost and Limit from it later. Otherwise Load parses all columns immediately.
 */
using System;

namespace Shark
{
    public class Tab_WorldCupShop : IDataUnit
    {
        public int ID;
        public int Type;
        public int ItemID;
        public int MonstCost;
        public int Limit;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Columns beyond index 4 are ignored. Any empty or non-numeric column among the
                // first five makes int.Parse throw.
                string[] words = dataRow.Split('\t');
                ID = int.Parse(words[0]);
                Type = int.Parse(words[1]);
                ItemID = int.Parse(words[2]);
                MonstCost = int.Parse(words[3]);
                Limit = int.Parse(words[4]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        private void Init()
        {
            string[] words = dataRow.Split('\t');

                Type = int.Parse(words[1]);
                ItemID = int.Parse(words[2]);
                MonstCost = int.Parse(words[3]);
                Limit = int.Parse(words[4]);
                mIsInit = true;
                dataRow = string.Empty;
        }


    }
    public class Tab_WorldCupShopProvider : DataInstance<Tab_WorldCupShop>
    {
    }
}
