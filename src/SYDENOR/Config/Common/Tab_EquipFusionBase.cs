/*
 * Parses one eight-column, tab-separated row into a fusion base record, mixing text columns (name,
 * unlock tip, background, icon, model) with integers (Unlock, ShowNewIconMFId). When
 * DataProvider.IsDelayLoad is set, Load keeps the row and parses only ID. The private Init parses
 * the remaining columns from the kept row and then clears it.
 */
namespace Shark
{
    using System;

    public class Tab_EquipFusionBase : IDataUnit
    {
        // Methods
        public Tab_EquipFusionBase()
        {
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int index = dataRow.IndexOf('\t');
                // The ID is the text before the first tab; a row with no tab throws.
                ID = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                string[] dataRows = dataRow.Split('\t');
                ID = int.Parse(dataRows[0]);

                // Text columns are stored as is, so an empty cell yields an empty string rather
                // than an error. Only columns 2 and 4 are parsed and can throw.
                Name = dataRows[1];

                Unlock = int.Parse(dataRows[2]);

                UnlockTip = dataRows[3];

                ShowNewIconMFId = int.Parse(dataRows[4]);

                ShowBg = dataRows[5];

                Icon = dataRows[6];

                CenterModel = dataRows[7];


                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Reads the row kept by a delay-mode Load and empties it at the end, so it must run once,
        /// after that Load.
        /// </summary>
        private void Init()
        {
            string[] dataRows = dataRow.Split('\t');
            Name = dataRows[1];

            Unlock = int.Parse(dataRows[2]);

            UnlockTip = dataRows[3];

            ShowNewIconMFId = int.Parse(dataRows[4]);

            ShowBg = dataRows[5];

            Icon = dataRows[6];

            CenterModel = dataRows[7];

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Fields
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int ID;

        public string Name;

        public int Unlock;

        public string UnlockTip;

        public int ShowNewIconMFId;

        public string ShowBg;

        public string Icon;

        public string CenterModel;


    }
}
