/*
 * Parses one tab-separated row of nine integers into a Tab_WorldLevelTreasure record keyed by
 * WorldId instead of a field named ID. The record is exposed through
 * Tab_WorldLevelTreasureProvider, a DataInstance over that type. Load follows
 * DataProvider.IsDelayLoad. In delay mode it stores the row and parses only the key, leaving the
 * eight other fields at 0 until Init parses the stored row. Otherwise it parses every column at
 * once.
 */
using System;

namespace Shark
{
    public class Tab_WorldLevelTreasure : IDataUnit
    {
        public int WorldId;
        public int HighDropBox;
        public int LowDropBox;
        public int LowTime;
        public int HighTime;
        public int BaseRandom;
        public int AddRandom;
        public int FixedDropBox;
        public int AnotherDropBox;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                WorldId = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] words = dataRow.Split('\t');
                WorldId = int.Parse(words[0]);
                HighDropBox = int.Parse(words[1]);
                LowDropBox = int.Parse(words[2]);
                LowTime = int.Parse(words[3]);
                HighTime = int.Parse(words[4]);
                BaseRandom = int.Parse(words[5]);
                AddRandom = int.Parse(words[6]);
                FixedDropBox = int.Parse(words[7]);
                AnotherDropBox = int.Parse(words[8]);
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns WorldId, so column 0 of the table is this record's key. For example, a row
        /// starting with "12" and a tab gives GetId() == 12.
        /// </summary>
        public int GetId()
        {
            return WorldId;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Fills the eight fields after the key from the kept row, in the same column order as
        /// Load's eager branch. It then sets mIsInit and empties dataRow.
        /// </summary>
        private void Init()
        {
            string[] words = dataRow.Split('\t');

                HighDropBox = int.Parse(words[1]);
                LowDropBox = int.Parse(words[2]);
                LowTime = int.Parse(words[3]);
                HighTime = int.Parse(words[4]);
                BaseRandom = int.Parse(words[5]);
                AddRandom = int.Parse(words[6]);
                FixedDropBox = int.Parse(words[7]);
                AnotherDropBox = int.Parse(words[8]);
                mIsInit = true;
                dataRow = string.Empty;
        }


    }
    public class Tab_WorldLevelTreasureProvider : DataInstance<Tab_WorldLevelTreasure>
    {
    }
}
