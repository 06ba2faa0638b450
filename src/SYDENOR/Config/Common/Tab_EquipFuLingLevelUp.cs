/*
 * Parses one eight-column, tab-separated row of integers into a level-up record: ID, Step,
 * ShowLevel, unlock type and id, money type and amount, and AttrValue. When
 * DataProvider.IsDelayLoad is set, Load keeps the row and parses only ID. The private Init parses
 * columns 1 to 7 from the kept row and then clears it.
 */
namespace Shark
{
    using System;

    public class Tab_EquipFuLingLevelUp : IDataUnit
    {
        // Methods
        public Tab_EquipFuLingLevelUp()
        {
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int index = dataRow.IndexOf('\t');
                // Parses the text before the first tab, so the ID matches dataRows[0] on the eager
                // path. A row without a tab throws.
                ID = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                string[] dataRows = dataRow.Split('\t');
                // Every column must hold an integer; an empty cell or extra spaces can make
                // int.Parse throw FormatException.
                ID = int.Parse(dataRows[0]);

                Step = int.Parse(dataRows[1]);

                ShowLevel = int.Parse(dataRows[2]);

                UnLockType = int.Parse(dataRows[3]);

                UnlockId = int.Parse(dataRows[4]);

                MoneyType = int.Parse(dataRows[5]);

                MoneyNum = int.Parse(dataRows[6]);

                AttrValue = int.Parse(dataRows[7]);


                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Depends on the row stored by a delay-mode Load and clears it at the end, so a second
        /// call fails on the empty string.
        /// </summary>
        private void Init()
        {
            string[] dataRows = dataRow.Split('\t');
            Step = int.Parse(dataRows[1]);

            ShowLevel = int.Parse(dataRows[2]);

            UnLockType = int.Parse(dataRows[3]);

            UnlockId = int.Parse(dataRows[4]);

            MoneyType = int.Parse(dataRows[5]);

            MoneyNum = int.Parse(dataRows[6]);

            AttrValue = int.Parse(dataRows[7]);

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Fields
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int ID;

        public int Step;

        public int ShowLevel;

        public int UnLockType;

        public int UnlockId;

        public int MoneyType;

        public int MoneyNum;

        public int AttrValue;


    }
}
