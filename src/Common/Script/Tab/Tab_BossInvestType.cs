/*
 * Parses a four-column tab-separated row into a boss-investment type entry with money amount,
 * consumed money and a type code. Load reads all columns, or in delayed-load mode only the leading
 * ID, keeping the row for Init, which parses columns 1 to 3 and clears it.
 */
using System;
using UnityEngine;

namespace Shark
{
    public class Tab_BossInvestType : IDataUnit
    {
        public int ID;
        public int MoneyNum;
        public int MoneyConsum;
        public int Type;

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
                // Any non-integer or missing cell among columns 0 to 3 makes the parse throw.
                string[] tokens = dataRow.Split('\t');

                ID = int.Parse(tokens[0]);
                MoneyNum = int.Parse(tokens[1]);
                MoneyConsum = int.Parse(tokens[2]);
                Type = int.Parse(tokens[3]);
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
            string[] tokens = dataRow.Split('\t');

            MoneyNum = int.Parse(tokens[1]);
            MoneyConsum = int.Parse(tokens[2]);
            Type = int.Parse(tokens[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_BossInvestTypeProvider : DataInstance<Tab_BossInvestType>
    {
    }

}
