/*
 * Parses a ten-column loot row: item id, count, a second id, drop rate, two flags and three
 * integer fields. Load parses the row fully or, when DataProvider.IsDelayLoad is set, keeps the
 * text for the private Init. Init parses columns 1 to 9 and then clears the text.
 */
using System;

namespace Shark
{
    public class Tab_MissionLootItem : IDataUnit
    {
        public int Id;
        public int ItemDataID;
        public int ItemCount;
        public int NpcDateID;
        public int ItemDropRate;
        public bool IsDelMissionItem;
        public int TYPE;
        public int ClassID;
        public int SubClassID;
        public bool IsSearchClass;

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] fieldArray = dataRow.Split(new char[] {'\t'});
            Id = int.Parse(fieldArray[0]);
            ItemDataID = int.Parse(fieldArray[1]);
            ItemCount = int.Parse(fieldArray[2]);
            NpcDateID = int.Parse(fieldArray[3]);
            // ItemDropRate is stored exactly as the integer in column 4; no scale or range is
            // applied here.
            ItemDropRate = int.Parse(fieldArray[4]);
            IsDelMissionItem = (fieldArray[5].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            TYPE = int.Parse(fieldArray[6]);
            ClassID = int.Parse(fieldArray[7]);
            SubClassID = int.Parse(fieldArray[8]);
            // Both flags, in columns 5 and 9, use the same case-insensitive TRUE match, so a flag
            // column never throws, unlike the integer columns.
            IsSearchClass = (fieldArray[9].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] fieldArray = dataRow.Split(new char[] { '\t' });
            ItemDataID = int.Parse(fieldArray[1]);
            ItemCount = int.Parse(fieldArray[2]);
            NpcDateID = int.Parse(fieldArray[3]);
            ItemDropRate = int.Parse(fieldArray[4]);
            IsDelMissionItem = (fieldArray[5].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            TYPE = int.Parse(fieldArray[6]);
            ClassID = int.Parse(fieldArray[7]);
            SubClassID = int.Parse(fieldArray[8]);
            IsSearchClass = (fieldArray[9].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            mIsInit = true;

            dataRow = string.Empty;
        }
    }
}
