/*
 * Parses one two-column, tab-separated row into an Id and a Lock flag. When
 * DataProvider.IsDelayLoad is set, Load keeps the row and parses only Id. The private Init sets
 * Lock from the kept row and then clears it.
 */
namespace Shark
{
    using System;

    public class Tab_EquipFavPoint : IDataUnit
    {
        // Methods
        public Tab_EquipFavPoint()
        {
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int index = dataRow.IndexOf('\t');
                // Id is the text before the first tab; a row with no tab makes Substring throw.
                Id = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                string[] dataRows = dataRow.Split('\t');
                Id = int.Parse(dataRows[0]);

                // Compares the upper-cased text, so TRUE, True or true give true, while 1, yes or
                // an empty cell give false.
                Lock = (dataRows[1].ToUpper().Equals("TRUE") ? true : false);


                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Must follow a delay-mode Load, because it reads and then empties the stored row.
        /// </summary>
        private void Init()
        {
            string[] dataRows = dataRow.Split('\t');
            Lock = (dataRows[1].ToUpper().Equals("TRUE") ? true : false);

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Fields
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;

        public bool Lock;


    }
}
