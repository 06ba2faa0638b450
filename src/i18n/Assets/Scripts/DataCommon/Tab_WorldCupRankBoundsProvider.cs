/*
 * Parses one tab-separated row into a Tab_WorldCupRankBounds record that pairs five item ids with
 * five counts, and Tab_WorldCupRankBoundsProvider is DataInstance over that type. Under
 * DataProvider.IsDelayLoad, Load stores the row and parses only the ID, and Init later fills both
 * lists from the stored row. Otherwise Load fills everything at once. Columns 1 to 5 go to
 * ItemIdList and columns 6 to 10 go to ItemCountList, so index i of one list lines up with index i
 * of the other.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_WorldCupRankBounds : IDataUnit
    {
        public int ID;
        /// <summary>
        /// The list is built by appending, so entries keep column order, and a fully parsed row
        /// adds exactly five ids.
        /// </summary>
        public List<int> ItemIdList = new List<int>();
        public List<int> ItemCountList = new List<int>();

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
                ItemIdList.Add(int.Parse(words[1]));
                ItemIdList.Add(int.Parse(words[2]));
                ItemIdList.Add(int.Parse(words[3]));
                ItemIdList.Add(int.Parse(words[4]));
                ItemIdList.Add(int.Parse(words[5]));
                // Counts start at column 6. For example, with ids 101 to 105 in columns 1 to 5 and
                // counts 1 to 5 in columns 6 to 10, ItemIdList[2] = 103 pairs with
                // ItemCountList[2] = 3.
                ItemCountList.Add(int.Parse(words[6]));
                ItemCountList.Add(int.Parse(words[7]));
                ItemCountList.Add(int.Parse(words[8]));
                ItemCountList.Add(int.Parse(words[9]));
                ItemCountList.Add(int.Parse(words[10]));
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
            // The split keeps empty columns, so a blank cell reaches int.Parse and throws. A row
            // with fewer than eleven columns throws IndexOutOfRangeException.
            string[] words = dataRow.Split('\t');

                ItemIdList.Add(int.Parse(words[1]));
                ItemIdList.Add(int.Parse(words[2]));
                ItemIdList.Add(int.Parse(words[3]));
                ItemIdList.Add(int.Parse(words[4]));
                ItemIdList.Add(int.Parse(words[5]));
                ItemCountList.Add(int.Parse(words[6]));
                ItemCountList.Add(int.Parse(words[7]));
                ItemCountList.Add(int.Parse(words[8]));
                ItemCountList.Add(int.Parse(words[9]));
                ItemCountList.Add(int.Parse(words[10]));
                mIsInit = true;
                dataRow = string.Empty;
        }


    }
    public class Tab_WorldCupRankBoundsProvider : DataInstance<Tab_WorldCupRankBounds>
    {
    }
}
