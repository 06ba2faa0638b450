/*
 * Parses a tab-separated row of seven integer columns, 0 to 6, into ID, parmsec, LevelLimit,
 * ItemID, Weight, Index and RollType. Load does this at once unless DataProvider.IsDelayLoad is
 * set; then it reads only ID, and Init parses the rest from the stored row and clears it.
 */
namespace Shark
{
    using System;

    public class Tab_LuckyRollAwardItem : IDataUnit
    {
        public int ID;
        public int parmsec;
        public int LevelLimit;
        public int ItemID;
        public int Weight;
        public int Index;
        public int RollType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // ID is the text before the first tab; int.Parse throws on an empty or non-numeric
                // value.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] cols = dataRow.Split('\t');
        				ID = int.Parse(cols[0]);
        				parmsec = int.Parse(cols[1]);
        				LevelLimit = int.Parse(cols[2]);
        				ItemID = int.Parse(cols[3]);
        				Weight = int.Parse(cols[4]);
        				Index = int.Parse(cols[5]);
        				RollType = int.Parse(cols[6]);
        				mIsInit = true; 
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Skips column 0 because Load already set ID.
            string[] cols = dataRow.Split('\t');
            parmsec = int.Parse(cols[1]);
            LevelLimit = int.Parse(cols[2]);
            ItemID = int.Parse(cols[3]);
            Weight = int.Parse(cols[4]);
            Index = int.Parse(cols[5]);
            RollType = int.Parse(cols[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
