/*
 * Parses one tab-separated table row into an ID and a nine-entry RechargeList, and is the row type
 * of Tab_SYHJingXiShiKeBaseProvider. Load always reads the ID. The static DataProvider.IsDelayLoad
 * flag, checked when Load runs, decides when the list is filled. If it is false, Load fills the
 * list at once. If it is true, the raw text waits in dataRow until the private Init parses it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Table: Tab_SYHJingXiShiKeBase
    /// </summary>
    public class Tab_SYHJingXiShiKeBase : IDataUnit
    {
        public int ID;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Delay mode parses only the text before the first tab. A row with no tab makes
                // IndexOf return -1, and Substring then throws.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split(new char[] { '\t' });
                ID = int.Parse(temp[0]);
                // RechargeList[i] comes from column i+1: RechargeList[0] is temp[1] and
                // RechargeList[8] is temp[9]. A row needs at least ten columns, or indexing throws
                // IndexOutOfRangeException.
                RechargeList.Add(int.Parse(temp[1]));
                RechargeList.Add(int.Parse(temp[2]));
                RechargeList.Add(int.Parse(temp[3]));
                RechargeList.Add(int.Parse(temp[4]));
                RechargeList.Add(int.Parse(temp[5]));
                RechargeList.Add(int.Parse(temp[6]));
                RechargeList.Add(int.Parse(temp[7]));
                RechargeList.Add(int.Parse(temp[8]));
                RechargeList.Add(int.Parse(temp[9]));

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Same column mapping as the eager branch, except the ID, which Load already set. It
        /// appends to RechargeList, so the list must still be empty when this runs.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split(new char[] { '\t' });
            RechargeList.Add(int.Parse(temp[1]));
            RechargeList.Add(int.Parse(temp[2]));
            RechargeList.Add(int.Parse(temp[3]));
            RechargeList.Add(int.Parse(temp[4]));
            RechargeList.Add(int.Parse(temp[5]));
            RechargeList.Add(int.Parse(temp[6]));
            RechargeList.Add(int.Parse(temp[7]));
            RechargeList.Add(int.Parse(temp[8]));
            RechargeList.Add(int.Parse(temp[9]));

            mIsInit = true;
            // Releases the stored row text once it is parsed. After this, a second Init would
            // split an empty string into one element and throw on temp[1].
            dataRow = string.Empty;
        }

        // Property

        public List<int> RechargeList = new List<int>();

        // Private

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
