/*
 * Parses one tab-separated row of seven integers into an equipment exchange record, with the key
 * held in Id. When DataProvider.IsDelayLoad is set, Load stores the row and parses only Id. The
 * private Init parses columns 1 to 6 from the stored row and then clears it.
 */
namespace Shark
{
    using System;

    public class Tab_EquipExchange : IDataUnit
    {
        // Methods
        public Tab_EquipExchange()
        {
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int index = dataRow.IndexOf('\t');
                // Id comes from the text before the first tab, the same value column 0 yields on
                // the eager path. A row with no tab makes Substring throw.
                Id = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                string[] dataRows = dataRow.Split('\t');
                // All seven columns must be integers; an empty or non-numeric cell makes int.Parse
                // throw FormatException.
                Id = int.Parse(dataRows[0]);

                Type = int.Parse(dataRows[1]);

                JieLvl = int.Parse(dataRows[2]);

                Quality = int.Parse(dataRows[3]);

                StarCount = int.Parse(dataRows[4]);

                ItemId = int.Parse(dataRows[5]);

                ItemCount = int.Parse(dataRows[6]);


                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Depends on the row stored by a delay-mode Load and empties it at the end, so it can run
        /// only once, after that Load.
        /// </summary>
        private void Init()
        {
            string[] dataRows = dataRow.Split('\t');
            Type = int.Parse(dataRows[1]);

            JieLvl = int.Parse(dataRows[2]);

            Quality = int.Parse(dataRows[3]);

            StarCount = int.Parse(dataRows[4]);

            ItemId = int.Parse(dataRows[5]);

            ItemCount = int.Parse(dataRows[6]);

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Fields
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;

        public int Type;

        public int JieLvl;

        public int Quality;

        public int StarCount;

        public int ItemId;

        public int ItemCount;


    }
}
