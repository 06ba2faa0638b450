/*
 * Parses one nine-column, tab-separated row into an equipment compound type record: an ID, a name,
 * five integers, the raw EquipPoint text and an ExtraMaterial integer. When
 * DataProvider.IsDelayLoad is set, Load keeps the row and parses only the ID. The private Init
 * then parses columns 1 to 8 from the kept row and clears it.
 */
namespace Shark
{
    using System;

    public class Tab_EquipCompoundType : IDataUnit
    {
        // Methods
        public Tab_EquipCompoundType()
        {
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int index = dataRow.IndexOf('\t');
                // Parses the text up to the first tab, so the ID matches column 0 of the eager
                // path. A row without a tab makes Substring throw.
                ID = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                string[] dataRows = dataRow.Split('\t');
                ID = int.Parse(dataRows[0]);

                Name = dataRows[1];

                FirstPage = int.Parse(dataRows[2]);

                SecondPage = int.Parse(dataRows[3]);

                Quality = int.Parse(dataRows[4]);

                StarNum = int.Parse(dataRows[5]);

                MenPai = int.Parse(dataRows[6]);

                // Column 7 is stored as text without parsing, so any content is accepted here.
                EquipPoint = dataRows[7];

                ExtraMaterial = int.Parse(dataRows[8]);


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

            FirstPage = int.Parse(dataRows[2]);

            SecondPage = int.Parse(dataRows[3]);

            Quality = int.Parse(dataRows[4]);

            StarNum = int.Parse(dataRows[5]);

            MenPai = int.Parse(dataRows[6]);

            EquipPoint = dataRows[7];

            ExtraMaterial = int.Parse(dataRows[8]);

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Fields
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int ID;

        public string Name;

        public int FirstPage;

        public int SecondPage;

        public int Quality;

        public int StarNum;

        public int MenPai;

        public string EquipPoint;

        public int ExtraMaterial;


    }
}
