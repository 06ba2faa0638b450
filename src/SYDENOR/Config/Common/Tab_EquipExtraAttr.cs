/*
 * Parses one three-column, tab-separated row into an Id and a two-entry AttrList. When
 * DataProvider.IsDelayLoad is set, Load keeps the row and parses only Id. The private Init appends
 * the two values from the kept row and then clears it.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_EquipExtraAttr : IDataUnit
    {
        // Methods
        public Tab_EquipExtraAttr()
        {
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int index = dataRow.IndexOf('\t');
                // Reads Id from the text before the first tab; a row with no tab throws.
                Id = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                string[] dataRows = dataRow.Split('\t');
                Id = int.Parse(dataRows[0]);

                // Column 1 becomes AttrList[0] and column 2 becomes AttrList[1]. The list grows on
                // every load because it is never cleared.
                AttrList.Add(int.Parse(dataRows[1]));

                AttrList.Add(int.Parse(dataRows[2]));


                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Reads the row stored by a delay-mode Load and then empties it, so a repeat call fails.
        /// </summary>
        private void Init()
        {
            string[] dataRows = dataRow.Split('\t');
            AttrList.Add(int.Parse(dataRows[1]));

            AttrList.Add(int.Parse(dataRows[2]));

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Fields
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;

        public List<int> AttrList = new List<int>(2);


    }
}
