/*
 * Reads a thirteen-column tab-separated row into scalar fields, a boolean and a four-entry
 * MenPaiItemList, and is the row type of Tab_SYHRandomShopProvider. Load always sets ID.
 * DataProvider.IsDelayLoad, checked during Load, decides whether the remaining columns are parsed
 * there or held in dataRow for the private Init. Both paths read the same columns into the same
 * members.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Table: Tab_SYHRandomShop
    /// </summary>
    public class Tab_SYHRandomShop : IDataUnit
    {
        public int ID;
        public int LevelLimit;
        public int ItemID;
        public int Weight;
        public int CountLimit;
        public int ConsumItemId;
        public int ConsumNum;
        public bool IsMenPaiReq;
        public int actType;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split(new char[] { '\t' });
                ID = int.Parse(temp[0]);
                LevelLimit = int.Parse(temp[1]);
                ItemID = int.Parse(temp[2]);
                Weight = int.Parse(temp[3]);
                CountLimit = int.Parse(temp[4]);
                ConsumItemId = int.Parse(temp[5]);
                ConsumNum = int.Parse(temp[6]);
                // The boolean is true only for a case-insensitive "TRUE". Any other text, such as
                // "1", "yes" or an empty field, gives false and never throws.
                IsMenPaiReq = temp[7].ToUpper().Equals("TRUE") ? true : false;
                // Columns 8 to 11 become MenPaiItemList[0] to MenPaiItemList[3].
                MenPaiItemList.Add(int.Parse(temp[8]));
                MenPaiItemList.Add(int.Parse(temp[9]));
                MenPaiItemList.Add(int.Parse(temp[10]));
                MenPaiItemList.Add(int.Parse(temp[11]));
                // The last column read is 12, so a row needs at least 13 fields.
                actType = int.Parse(temp[12]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses columns 1 to 12 from the kept row. MenPaiItemList is appended to, so one call per
        /// row is required. After dataRow is cleared, a second call fails on temp[1].
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split(new char[] { '\t' });
            LevelLimit = int.Parse(temp[1]);
            ItemID = int.Parse(temp[2]);
            Weight = int.Parse(temp[3]);
            CountLimit = int.Parse(temp[4]);
            ConsumItemId = int.Parse(temp[5]);
            ConsumNum = int.Parse(temp[6]);
            IsMenPaiReq = temp[7].ToUpper().Equals("TRUE") ? true : false;
            MenPaiItemList.Add(int.Parse(temp[8]));
            MenPaiItemList.Add(int.Parse(temp[9]));
            MenPaiItemList.Add(int.Parse(temp[10]));
            MenPaiItemList.Add(int.Parse(temp[11]));
            actType = int.Parse(temp[12]);

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Property

        public List<int> MenPaiItemList = new List<int>();

        // Private

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
