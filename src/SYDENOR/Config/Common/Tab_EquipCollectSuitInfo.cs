/*
 * Parses one tab-separated row into an equipment collection suit record: an ID, a name, seven base
 * IDs, four pairs of unlock numbers and suit IDs, and a name prefix. When DataProvider.IsDelayLoad
 * is set, Load keeps the raw row and parses only the ID, and the private Init later parses the
 * remaining columns from that row and clears it. Otherwise Load parses every column at once. Both
 * paths read the same fixed column layout, so a change to the table has to be made in both.
 */
namespace Shark
{
    using System.Collections.Generic;

    public class Tab_EquipCollectSuitInfo : IDataUnit
    {
        // Methods
        public Tab_EquipCollectSuitInfo()
        {
        }

        /// <summary>
        /// Every column is read by fixed position, so a row with fewer than 18 fields throws
        /// IndexOutOfRangeException. int.Parse throws FormatException on an empty or non-numeric
        /// cell.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab, the same column 0 the eager path reads;
                // a row starting with 12 and a tab gives ID 12. A row with no tab makes IndexOf
                // return -1, and Substring then throws.
                int index = dataRow.IndexOf('\t');
                ID = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                string[] dataRows = dataRow.Split('\t');
                ID = int.Parse(dataRows[0]);

                Name = dataRows[1];

                // Columns 2 to 8 are appended in order, so CollectBaseIDList[0] is column 2 and
                // [6] is column 8. The lists are appended to and never cleared, so loading the
                // same instance twice doubles them.
                CollectBaseIDList.Add(int.Parse(dataRows[2]));

                CollectBaseIDList.Add(int.Parse(dataRows[3]));

                CollectBaseIDList.Add(int.Parse(dataRows[4]));

                CollectBaseIDList.Add(int.Parse(dataRows[5]));

                CollectBaseIDList.Add(int.Parse(dataRows[6]));

                CollectBaseIDList.Add(int.Parse(dataRows[7]));

                CollectBaseIDList.Add(int.Parse(dataRows[8]));

                // Columns 9 to 16 alternate between two lists, so UnLockNumList[i] (column 9 + 2i)
                // pairs with CollectSuitIDList[i] (column 10 + 2i). For i = 1 that is columns 11
                // and 12.
                UnLockNumList.Add(int.Parse(dataRows[9]));

                CollectSuitIDList.Add(int.Parse(dataRows[10]));

                UnLockNumList.Add(int.Parse(dataRows[11]));

                CollectSuitIDList.Add(int.Parse(dataRows[12]));

                UnLockNumList.Add(int.Parse(dataRows[13]));

                CollectSuitIDList.Add(int.Parse(dataRows[14]));

                UnLockNumList.Add(int.Parse(dataRows[15]));

                CollectSuitIDList.Add(int.Parse(dataRows[16]));

                NamePrefix = dataRows[17];


                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Reads the row kept by a delay-mode Load, so it must run after that Load and only once.
        /// It empties dataRow at the end, and a second call would split an empty string and fail at
        /// dataRows[1].
        /// </summary>
        private void Init()
        {
            string[] dataRows = dataRow.Split('\t');
            Name = dataRows[1];

            CollectBaseIDList.Add(int.Parse(dataRows[2]));

            CollectBaseIDList.Add(int.Parse(dataRows[3]));

            CollectBaseIDList.Add(int.Parse(dataRows[4]));

            CollectBaseIDList.Add(int.Parse(dataRows[5]));

            CollectBaseIDList.Add(int.Parse(dataRows[6]));

            CollectBaseIDList.Add(int.Parse(dataRows[7]));

            CollectBaseIDList.Add(int.Parse(dataRows[8]));

            UnLockNumList.Add(int.Parse(dataRows[9]));

            CollectSuitIDList.Add(int.Parse(dataRows[10]));

            UnLockNumList.Add(int.Parse(dataRows[11]));

            CollectSuitIDList.Add(int.Parse(dataRows[12]));

            UnLockNumList.Add(int.Parse(dataRows[13]));

            CollectSuitIDList.Add(int.Parse(dataRows[14]));

            UnLockNumList.Add(int.Parse(dataRows[15]));

            CollectSuitIDList.Add(int.Parse(dataRows[16]));

            NamePrefix = dataRows[17];

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Fields
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int ID;

        public string Name;

        /// <summary>
        /// The initial capacities of 7, 4 and 4 match how many values one load appends; they are
        /// not upper limits.
        /// </summary>
        public List<int> CollectBaseIDList = new List<int>(7);

        public List<int> UnLockNumList = new List<int>(4);

        public List<int> CollectSuitIDList = new List<int>(4);

        public string NamePrefix;


    }
}
