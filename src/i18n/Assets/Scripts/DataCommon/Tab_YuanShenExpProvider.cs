/*
 * Parses a tab-separated row into a Tab_YuanShenExp record holding an ID and twelve 64-bit values
 * in ParamList. The record is exposed through Tab_YuanShenExpProvider as a DataInstance. When
 * DataProvider.IsDelayLoad is set, Load stores the row and parses only the ID, and Init appends
 * the twelve values later. Otherwise Load does the whole parse immediately.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_YuanShenExp : IDataUnit
    {
        public int ID;
        /// <summary>
        /// The values use long, so a column may exceed int range. For example, 3000000000 parses
        /// here where int.Parse would overflow, but long.Parse still throws above
        /// 9223372036854775807.
        /// </summary>
        public List<long> ParamList = new List<long>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] words = dataRow.Split('\t');
                ID = int.Parse(words[0]);
                // Columns 1 to 12 map in order to ParamList[0] through ParamList[11], so the row
                // needs at least thirteen columns.
                ParamList.Add(long.Parse(words[1]));
                ParamList.Add(long.Parse(words[2]));
                ParamList.Add(long.Parse(words[3]));
                ParamList.Add(long.Parse(words[4]));
                ParamList.Add(long.Parse(words[5]));
                ParamList.Add(long.Parse(words[6]));
                ParamList.Add(long.Parse(words[7]));
                ParamList.Add(long.Parse(words[8]));
                ParamList.Add(long.Parse(words[9]));
                ParamList.Add(long.Parse(words[10]));
                ParamList.Add(long.Parse(words[11]));
                ParamList.Add(long.Parse(words[12]));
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
            // Uses the kept row and skips column 0, which Load already parsed. It empties dataRow
            // after setting mIsInit.
            string[] words = dataRow.Split('\t');

                ParamList.Add(long.Parse(words[1]));
                ParamList.Add(long.Parse(words[2]));
                ParamList.Add(long.Parse(words[3]));
                ParamList.Add(long.Parse(words[4]));
                ParamList.Add(long.Parse(words[5]));
                ParamList.Add(long.Parse(words[6]));
                ParamList.Add(long.Parse(words[7]));
                ParamList.Add(long.Parse(words[8]));
                ParamList.Add(long.Parse(words[9]));
                ParamList.Add(long.Parse(words[10]));
                ParamList.Add(long.Parse(words[11]));
                ParamList.Add(long.Parse(words[12]));
                mIsInit = true;
                dataRow = string.Empty;
        }


    }
    public class Tab_YuanShenExpProvider : DataInstance<Tab_YuanShenExp>
    {
    }
}
