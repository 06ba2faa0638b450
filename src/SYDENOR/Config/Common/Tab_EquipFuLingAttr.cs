/*
 * Parses one five-column, tab-separated row of integers: ID, UnlockLevel, Component, AttrId and
 * AttrValue. When DataProvider.IsDelayLoad is set, Load keeps the row and parses only ID. The
 * private Init parses columns 1 to 4 from the kept row and then clears it.
 */
namespace Shark
{
    using System;

    public class Tab_EquipFuLingAttr : IDataUnit
    {
        // Methods
        public Tab_EquipFuLingAttr()
        {
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int index = dataRow.IndexOf('\t');
                // The ID is the text up to the first tab, so it equals column 0 of the eager path.
                // A row with no tab throws here.
                ID = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                string[] dataRows = dataRow.Split('\t');
                // A row with fewer than five fields throws IndexOutOfRangeException, and a
                // non-numeric cell makes int.Parse throw.
                ID = int.Parse(dataRows[0]);

                UnlockLevel = int.Parse(dataRows[1]);

                Component = int.Parse(dataRows[2]);

                AttrId = int.Parse(dataRows[3]);

                AttrValue = int.Parse(dataRows[4]);


                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Reads the row kept by a delay-mode Load and empties it afterwards, so it must run once.
        /// </summary>
        private void Init()
        {
            string[] dataRows = dataRow.Split('\t');
            UnlockLevel = int.Parse(dataRows[1]);

            Component = int.Parse(dataRows[2]);

            AttrId = int.Parse(dataRows[3]);

            AttrValue = int.Parse(dataRows[4]);

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Fields
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int ID;

        public int UnlockLevel;

        public int Component;

        public int AttrId;

        public int AttrValue;


    }
}
