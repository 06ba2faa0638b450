/*
 * Turns one tab-separated row into an ID plus a BaseIdList of twenty integers, and is the row type
 * of Tab_SYHJingXiShiKeCollectionProvider. Load parses the ID in every case.
 * DataProvider.IsDelayLoad, read at the moment Load runs, chooses between parsing all columns
 * immediately and keeping the raw string in dataRow. In the kept case, the private Init later
 * splits that string, fills the list, marks mIsInit and drops the text. Both paths produce the
 * same list contents.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Table: Tab_SYHJingXiShiKeCollection
    /// </summary>
    public class Tab_SYHJingXiShiKeCollection : IDataUnit
    {
        public int ID;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the ID is needed up front. The first tab must exist, since IndexOf
                // returning -1 makes Substring throw ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split(new char[] { '\t' });
                ID = int.Parse(temp[0]);
                // Columns 1 to 20 map in order to BaseIdList[0] to BaseIdList[19], so column 5
                // ends up at index 4. The row must hold at least 21 tab-separated fields. Each
                // field must be an integer string, or int.Parse throws FormatException partway
                // through and leaves the list partly filled.
                BaseIdList.Add(int.Parse(temp[1]));
                BaseIdList.Add(int.Parse(temp[2]));
                BaseIdList.Add(int.Parse(temp[3]));
                BaseIdList.Add(int.Parse(temp[4]));
                BaseIdList.Add(int.Parse(temp[5]));
                BaseIdList.Add(int.Parse(temp[6]));
                BaseIdList.Add(int.Parse(temp[7]));
                BaseIdList.Add(int.Parse(temp[8]));
                BaseIdList.Add(int.Parse(temp[9]));
                BaseIdList.Add(int.Parse(temp[10]));
                BaseIdList.Add(int.Parse(temp[11]));
                BaseIdList.Add(int.Parse(temp[12]));
                BaseIdList.Add(int.Parse(temp[13]));
                BaseIdList.Add(int.Parse(temp[14]));
                BaseIdList.Add(int.Parse(temp[15]));
                BaseIdList.Add(int.Parse(temp[16]));
                BaseIdList.Add(int.Parse(temp[17]));
                BaseIdList.Add(int.Parse(temp[18]));
                BaseIdList.Add(int.Parse(temp[19]));
                BaseIdList.Add(int.Parse(temp[20]));

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Deferred counterpart of the eager branch. It skips column 0 because Load has already
        /// stored the ID. It appends rather than replaces, so it must run only once per row.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split(new char[] { '\t' });
            BaseIdList.Add(int.Parse(temp[1]));
            BaseIdList.Add(int.Parse(temp[2]));
            BaseIdList.Add(int.Parse(temp[3]));
            BaseIdList.Add(int.Parse(temp[4]));
            BaseIdList.Add(int.Parse(temp[5]));
            BaseIdList.Add(int.Parse(temp[6]));
            BaseIdList.Add(int.Parse(temp[7]));
            BaseIdList.Add(int.Parse(temp[8]));
            BaseIdList.Add(int.Parse(temp[9]));
            BaseIdList.Add(int.Parse(temp[10]));
            BaseIdList.Add(int.Parse(temp[11]));
            BaseIdList.Add(int.Parse(temp[12]));
            BaseIdList.Add(int.Parse(temp[13]));
            BaseIdList.Add(int.Parse(temp[14]));
            BaseIdList.Add(int.Parse(temp[15]));
            BaseIdList.Add(int.Parse(temp[16]));
            BaseIdList.Add(int.Parse(temp[17]));
            BaseIdList.Add(int.Parse(temp[18]));
            BaseIdList.Add(int.Parse(temp[19]));
            BaseIdList.Add(int.Parse(temp[20]));

            mIsInit = true;
            // Clears the cached text after parsing. A repeated Init would then see a one-element
            // array and fail on temp[1].
            dataRow = string.Empty;
        }

        // Property

        public List<int> BaseIdList = new List<int>();

        // Private

        private string dataRow = string.Empty;
        /// <summary>
        /// True once every column has been parsed. In delay mode it stays false from Load until
        /// Init runs.
        /// </summary>
        private bool mIsInit = false;
    }
}
