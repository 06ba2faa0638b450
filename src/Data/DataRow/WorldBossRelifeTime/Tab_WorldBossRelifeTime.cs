/*
 * Parses a tab-separated row into an Id followed by 61 integers stored in DAYList, and is the row
 * type of Tab_WorldBossRelifeTimeProvider. The work splits into two phases selected by the static
 * DataProvider.IsDelayLoad flag, read at the moment Load is called. With the flag off, Load splits
 * the whole row and fills DAYList at once. With it on, Load parses only the ID and keeps the full
 * text in dataRow; the private Init later splits that text, fills DAYList, sets mIsInit and clears
 * dataRow. Both phases apply the same column mapping, so callers see identical data once parsing
 * is complete.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Table: Tab_WorldBossRelifeTime
    /// </summary>
    public class Tab_WorldBossRelifeTime : IDataUnit
    {
        /// <summary>
        /// Column 0 of the row. It is the value GetId returns in both load modes.
        /// </summary>
        public int Id;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab. For a row such as "7\t...", this
                // gives Id 7. A row with no tab makes IndexOf return -1, and Substring(0, -1)
                // throws ArgumentOutOfRangeException.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split(new char[] { '\t' });
                Id = int.Parse(temp[0]);
                // DAYList[i] is column i+1, so DAYList[0] is temp[1] and DAYList[60] is temp[61].
                // The row therefore needs at least 62 fields, or indexing throws
                // IndexOutOfRangeException. A non-integer field makes int.Parse throw
                // FormatException, leaving DAYList holding only the entries added before it.
                DAYList.Add(int.Parse(temp[1]));
                DAYList.Add(int.Parse(temp[2]));
                DAYList.Add(int.Parse(temp[3]));
                DAYList.Add(int.Parse(temp[4]));
                DAYList.Add(int.Parse(temp[5]));
                DAYList.Add(int.Parse(temp[6]));
                DAYList.Add(int.Parse(temp[7]));
                DAYList.Add(int.Parse(temp[8]));
                DAYList.Add(int.Parse(temp[9]));
                DAYList.Add(int.Parse(temp[10]));
                DAYList.Add(int.Parse(temp[11]));
                DAYList.Add(int.Parse(temp[12]));
                DAYList.Add(int.Parse(temp[13]));
                DAYList.Add(int.Parse(temp[14]));
                DAYList.Add(int.Parse(temp[15]));
                DAYList.Add(int.Parse(temp[16]));
                DAYList.Add(int.Parse(temp[17]));
                DAYList.Add(int.Parse(temp[18]));
                DAYList.Add(int.Parse(temp[19]));
                DAYList.Add(int.Parse(temp[20]));
                DAYList.Add(int.Parse(temp[21]));
                DAYList.Add(int.Parse(temp[22]));
                DAYList.Add(int.Parse(temp[23]));
                DAYList.Add(int.Parse(temp[24]));
                DAYList.Add(int.Parse(temp[25]));
                DAYList.Add(int.Parse(temp[26]));
                DAYList.Add(int.Parse(temp[27]));
                DAYList.Add(int.Parse(temp[28]));
                DAYList.Add(int.Parse(temp[29]));
                DAYList.Add(int.Parse(temp[30]));
                DAYList.Add(int.Parse(temp[31]));
                DAYList.Add(int.Parse(temp[32]));
                DAYList.Add(int.Parse(temp[33]));
                DAYList.Add(int.Parse(temp[34]));
                DAYList.Add(int.Parse(temp[35]));
                DAYList.Add(int.Parse(temp[36]));
                DAYList.Add(int.Parse(temp[37]));
                DAYList.Add(int.Parse(temp[38]));
                DAYList.Add(int.Parse(temp[39]));
                DAYList.Add(int.Parse(temp[40]));
                DAYList.Add(int.Parse(temp[41]));
                DAYList.Add(int.Parse(temp[42]));
                DAYList.Add(int.Parse(temp[43]));
                DAYList.Add(int.Parse(temp[44]));
                DAYList.Add(int.Parse(temp[45]));
                DAYList.Add(int.Parse(temp[46]));
                DAYList.Add(int.Parse(temp[47]));
                DAYList.Add(int.Parse(temp[48]));
                DAYList.Add(int.Parse(temp[49]));
                DAYList.Add(int.Parse(temp[50]));
                DAYList.Add(int.Parse(temp[51]));
                DAYList.Add(int.Parse(temp[52]));
                DAYList.Add(int.Parse(temp[53]));
                DAYList.Add(int.Parse(temp[54]));
                DAYList.Add(int.Parse(temp[55]));
                DAYList.Add(int.Parse(temp[56]));
                DAYList.Add(int.Parse(temp[57]));
                DAYList.Add(int.Parse(temp[58]));
                DAYList.Add(int.Parse(temp[59]));
                DAYList.Add(int.Parse(temp[60]));
                // The last of 61 appends. Because the list starts empty and is only appended to,
                // calling Load twice on one instance would give 122 entries.
                DAYList.Add(int.Parse(temp[61]));

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Deferred mirror of the eager branch. It skips column 0 because Load already set Id, then
        /// appends columns 1 to 61. It must run exactly once while dataRow still holds the row.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split(new char[] { '\t' });
            DAYList.Add(int.Parse(temp[1]));
            DAYList.Add(int.Parse(temp[2]));
            DAYList.Add(int.Parse(temp[3]));
            DAYList.Add(int.Parse(temp[4]));
            DAYList.Add(int.Parse(temp[5]));
            DAYList.Add(int.Parse(temp[6]));
            DAYList.Add(int.Parse(temp[7]));
            DAYList.Add(int.Parse(temp[8]));
            DAYList.Add(int.Parse(temp[9]));
            DAYList.Add(int.Parse(temp[10]));
            DAYList.Add(int.Parse(temp[11]));
            DAYList.Add(int.Parse(temp[12]));
            DAYList.Add(int.Parse(temp[13]));
            DAYList.Add(int.Parse(temp[14]));
            DAYList.Add(int.Parse(temp[15]));
            DAYList.Add(int.Parse(temp[16]));
            DAYList.Add(int.Parse(temp[17]));
            DAYList.Add(int.Parse(temp[18]));
            DAYList.Add(int.Parse(temp[19]));
            DAYList.Add(int.Parse(temp[20]));
            DAYList.Add(int.Parse(temp[21]));
            DAYList.Add(int.Parse(temp[22]));
            DAYList.Add(int.Parse(temp[23]));
            DAYList.Add(int.Parse(temp[24]));
            DAYList.Add(int.Parse(temp[25]));
            DAYList.Add(int.Parse(temp[26]));
            DAYList.Add(int.Parse(temp[27]));
            DAYList.Add(int.Parse(temp[28]));
            DAYList.Add(int.Parse(temp[29]));
            DAYList.Add(int.Parse(temp[30]));
            DAYList.Add(int.Parse(temp[31]));
            DAYList.Add(int.Parse(temp[32]));
            DAYList.Add(int.Parse(temp[33]));
            DAYList.Add(int.Parse(temp[34]));
            DAYList.Add(int.Parse(temp[35]));
            DAYList.Add(int.Parse(temp[36]));
            DAYList.Add(int.Parse(temp[37]));
            DAYList.Add(int.Parse(temp[38]));
            DAYList.Add(int.Parse(temp[39]));
            DAYList.Add(int.Parse(temp[40]));
            DAYList.Add(int.Parse(temp[41]));
            DAYList.Add(int.Parse(temp[42]));
            DAYList.Add(int.Parse(temp[43]));
            DAYList.Add(int.Parse(temp[44]));
            DAYList.Add(int.Parse(temp[45]));
            DAYList.Add(int.Parse(temp[46]));
            DAYList.Add(int.Parse(temp[47]));
            DAYList.Add(int.Parse(temp[48]));
            DAYList.Add(int.Parse(temp[49]));
            DAYList.Add(int.Parse(temp[50]));
            DAYList.Add(int.Parse(temp[51]));
            DAYList.Add(int.Parse(temp[52]));
            DAYList.Add(int.Parse(temp[53]));
            DAYList.Add(int.Parse(temp[54]));
            DAYList.Add(int.Parse(temp[55]));
            DAYList.Add(int.Parse(temp[56]));
            DAYList.Add(int.Parse(temp[57]));
            DAYList.Add(int.Parse(temp[58]));
            DAYList.Add(int.Parse(temp[59]));
            DAYList.Add(int.Parse(temp[60]));
            DAYList.Add(int.Parse(temp[61]));

            mIsInit = true;
            // Releases the stored text after parsing. A second Init would split an empty string
            // into a single element and throw on temp[1].
            dataRow = string.Empty;
        }

        // Property

        public List<int> DAYList = new List<int>();

        // Private

        private string dataRow = string.Empty;
        /// <summary>
        /// False from construction until all 61 values are in DAYList. It becomes true inside Load
        /// in eager mode and inside Init in delay mode.
        /// </summary>
        private bool mIsInit = false;
    }
}
