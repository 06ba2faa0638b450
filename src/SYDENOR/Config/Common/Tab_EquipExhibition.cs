/*
 * Parses one tab-separated row into an equipment exhibition record: an Id, an OwnProrobability
 * integer and four MenPaiList entries. When DataProvider.IsDelayLoad is set, Load keeps the row
 * and parses only Id. The private Init appends the remaining values from the kept row and then
 * clears it.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_EquipExhibition : IDataUnit
    {
        // Methods
        public Tab_EquipExhibition()
        {
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int index = dataRow.IndexOf('\t');
                // The Id is the text up to the first tab, so a row lacking a tab throws here.
                Id = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                string[] dataRows = dataRow.Split('\t');
                Id = int.Parse(dataRows[0]);

                OwnProrobability = int.Parse(dataRows[1]);

                // Columns 2 to 5 land at MenPaiList indexes 0 to 3. The list is only appended to,
                // so a second load of the same instance leaves eight entries.
                MenPaiList.Add(int.Parse(dataRows[2]));

                MenPaiList.Add(int.Parse(dataRows[3]));

                MenPaiList.Add(int.Parse(dataRows[4]));

                MenPaiList.Add(int.Parse(dataRows[5]));


                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Must run after a delay-mode Load and only once, because it clears the stored row at the
        /// end.
        /// </summary>
        private void Init()
        {
            string[] dataRows = dataRow.Split('\t');
            OwnProrobability = int.Parse(dataRows[1]);

            MenPaiList.Add(int.Parse(dataRows[2]));

            MenPaiList.Add(int.Parse(dataRows[3]));

            MenPaiList.Add(int.Parse(dataRows[4]));

            MenPaiList.Add(int.Parse(dataRows[5]));

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Fields
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;

        public int OwnProrobability;

        public List<int> MenPaiList = new List<int>(4);


    }
}
