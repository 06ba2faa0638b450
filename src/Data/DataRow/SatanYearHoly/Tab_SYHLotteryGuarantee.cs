/*
 * Maps a seven-column tab-separated row onto seven integer fields, and is the row type of
 * Tab_SYHLotteryGuaranteeProvider. When DataProvider.IsDelayLoad is true at Load time, only Id is
 * parsed and the row is kept for the private Init. Otherwise Load parses everything immediately.
 */
using UnityEngine;
using System;

namespace Shark
{
    /// <summary>
    /// Table: Tab_SYHLotteryGuarantee
    /// </summary>
    public class Tab_SYHLotteryGuarantee : IDataUnit
    {
        public int Id;
        public int TriggerItemId;
        public int MutexId;
        public int StartDate;
        public int EndDate;
        public int DropBoxId;
        public int GrntCount;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row without a tab makes IndexOf return -1 and Substring throw.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split(new char[] { '\t' });
                Id = int.Parse(temp[0]);
                // Fields take columns 1 to 6 in declaration order, TriggerItemId through
                // GrntCount. A row shorter than seven columns throws IndexOutOfRangeException.
                TriggerItemId = int.Parse(temp[1]);
                MutexId = int.Parse(temp[2]);
                StartDate = int.Parse(temp[3]);
                EndDate = int.Parse(temp[4]);
                DropBoxId = int.Parse(temp[5]);
                GrntCount = int.Parse(temp[6]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Fills the non-ID fields from the stored row. Unlike the list-based tables, a repeat
        /// would only overwrite, but dataRow is already empty by then, so temp[1] would throw.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split(new char[] { '\t' });
            TriggerItemId = int.Parse(temp[1]);
            MutexId = int.Parse(temp[2]);
            StartDate = int.Parse(temp[3]);
            EndDate = int.Parse(temp[4]);
            DropBoxId = int.Parse(temp[5]);
            GrntCount = int.Parse(temp[6]);

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Private

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
