/*
 * Parses one tab-separated row into eleven integer fields and two item lists of seventeen entries
 * each. All seventeen item IDs come first in columns 11 to 27, and all seventeen counts follow in
 * columns 28 to 44, so a row needs forty-five columns. Load parses everything at once or, when
 * DataProvider.IsDelayLoad is set, reads only Id and leaves Init to parse the rest and drop the
 * stored text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ZhuangBeiXunBao : IDataUnit
    {
        public int Id;
        public int MenPai;
        public int DropLevel;
        public int HighDropBox;
        public int LowDropBox;
        public int LowTime;
        public int HighTime;
        public int BaseRandom;
        public int AddRandom;
        public int NeedItemId;
        public int TreasureAddMoney;
        /// <summary>
        /// ItemIDList[i] comes from column 11+i and its count ItemNumList[i] from column 28+i,
        /// seventeen apart; for i=16 that is columns 27 and 44.
        /// </summary>
        public List<int> ItemIDList = new List<int>();
        public List<int> ItemNumList = new List<int>();
        /// <summary>
        /// Raw row, held only between a delayed Load and Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True after a full parse; false for a delayed row until Init runs.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Id is the text before the first tab; a row with no tab makes Substring throw
                // because IndexOf returns -1.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // A row shorter than forty-five columns throws IndexOutOfRangeException partway
                // through, leaving earlier fields and list entries already set.
                string[] fields = dataRow.Split('\t');
                Id = Int32.Parse(fields[0]);
                // Columns 1 to 10 are plain integers in declaration order.
                MenPai = Int32.Parse(fields[1]);
                DropLevel = Int32.Parse(fields[2]);
                HighDropBox = Int32.Parse(fields[3]);
                LowDropBox = Int32.Parse(fields[4]);
                LowTime = Int32.Parse(fields[5]);
                HighTime = Int32.Parse(fields[6]);
                BaseRandom = Int32.Parse(fields[7]);
                AddRandom = Int32.Parse(fields[8]);
                NeedItemId = Int32.Parse(fields[9]);
                TreasureAddMoney = Int32.Parse(fields[10]);
                // First block: seventeen item IDs, columns 11 to 27.
                ItemIDList.Add(Int32.Parse(fields[11]));
                ItemIDList.Add(Int32.Parse(fields[12]));
                ItemIDList.Add(Int32.Parse(fields[13]));
                ItemIDList.Add(Int32.Parse(fields[14]));
                ItemIDList.Add(Int32.Parse(fields[15]));
                ItemIDList.Add(Int32.Parse(fields[16]));
                ItemIDList.Add(Int32.Parse(fields[17]));
                ItemIDList.Add(Int32.Parse(fields[18]));
                ItemIDList.Add(Int32.Parse(fields[19]));
                ItemIDList.Add(Int32.Parse(fields[20]));
                ItemIDList.Add(Int32.Parse(fields[21]));
                ItemIDList.Add(Int32.Parse(fields[22]));
                ItemIDList.Add(Int32.Parse(fields[23]));
                ItemIDList.Add(Int32.Parse(fields[24]));
                ItemIDList.Add(Int32.Parse(fields[25]));
                ItemIDList.Add(Int32.Parse(fields[26]));
                ItemIDList.Add(Int32.Parse(fields[27]));
                // Second block: seventeen counts, columns 28 to 44, in the same order as the IDs
                // so the lists stay aligned by index.
                ItemNumList.Add(Int32.Parse(fields[28]));
                ItemNumList.Add(Int32.Parse(fields[29]));
                ItemNumList.Add(Int32.Parse(fields[30]));
                ItemNumList.Add(Int32.Parse(fields[31]));
                ItemNumList.Add(Int32.Parse(fields[32]));
                ItemNumList.Add(Int32.Parse(fields[33]));
                ItemNumList.Add(Int32.Parse(fields[34]));
                ItemNumList.Add(Int32.Parse(fields[35]));
                ItemNumList.Add(Int32.Parse(fields[36]));
                ItemNumList.Add(Int32.Parse(fields[37]));
                ItemNumList.Add(Int32.Parse(fields[38]));
                ItemNumList.Add(Int32.Parse(fields[39]));
                ItemNumList.Add(Int32.Parse(fields[40]));
                ItemNumList.Add(Int32.Parse(fields[41]));
                ItemNumList.Add(Int32.Parse(fields[42]));
                ItemNumList.Add(Int32.Parse(fields[43]));
                ItemNumList.Add(Int32.Parse(fields[44]));
                // The lists are only appended to, so each instance must be parsed once; a second
                // full Load would leave thirty-four entries per list.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Completes a delayed row. The Id from Load is kept, and columns 1 to 44 are parsed into
        /// fields and lists that are still at their defaults.
        /// </summary>
        private void Init()
        {
            string[] fields = dataRow.Split('\t');
            MenPai = Int32.Parse(fields[1]);
            DropLevel = Int32.Parse(fields[2]);
            HighDropBox = Int32.Parse(fields[3]);
            LowDropBox = Int32.Parse(fields[4]);
            LowTime = Int32.Parse(fields[5]);
            HighTime = Int32.Parse(fields[6]);
            BaseRandom = Int32.Parse(fields[7]);
            AddRandom = Int32.Parse(fields[8]);
            NeedItemId = Int32.Parse(fields[9]);
            TreasureAddMoney = Int32.Parse(fields[10]);
            // Same ID block as in Load, columns 11 to 27.
            ItemIDList.Add(Int32.Parse(fields[11]));
            ItemIDList.Add(Int32.Parse(fields[12]));
            ItemIDList.Add(Int32.Parse(fields[13]));
            ItemIDList.Add(Int32.Parse(fields[14]));
            ItemIDList.Add(Int32.Parse(fields[15]));
            ItemIDList.Add(Int32.Parse(fields[16]));
            ItemIDList.Add(Int32.Parse(fields[17]));
            ItemIDList.Add(Int32.Parse(fields[18]));
            ItemIDList.Add(Int32.Parse(fields[19]));
            ItemIDList.Add(Int32.Parse(fields[20]));
            ItemIDList.Add(Int32.Parse(fields[21]));
            ItemIDList.Add(Int32.Parse(fields[22]));
            ItemIDList.Add(Int32.Parse(fields[23]));
            ItemIDList.Add(Int32.Parse(fields[24]));
            ItemIDList.Add(Int32.Parse(fields[25]));
            ItemIDList.Add(Int32.Parse(fields[26]));
            ItemIDList.Add(Int32.Parse(fields[27]));
            // Same count block, columns 28 to 44, aligned with the IDs by index.
            ItemNumList.Add(Int32.Parse(fields[28]));
            ItemNumList.Add(Int32.Parse(fields[29]));
            ItemNumList.Add(Int32.Parse(fields[30]));
            ItemNumList.Add(Int32.Parse(fields[31]));
            ItemNumList.Add(Int32.Parse(fields[32]));
            ItemNumList.Add(Int32.Parse(fields[33]));
            ItemNumList.Add(Int32.Parse(fields[34]));
            ItemNumList.Add(Int32.Parse(fields[35]));
            ItemNumList.Add(Int32.Parse(fields[36]));
            ItemNumList.Add(Int32.Parse(fields[37]));
            ItemNumList.Add(Int32.Parse(fields[38]));
            ItemNumList.Add(Int32.Parse(fields[39]));
            ItemNumList.Add(Int32.Parse(fields[40]));
            ItemNumList.Add(Int32.Parse(fields[41]));
            ItemNumList.Add(Int32.Parse(fields[42]));
            ItemNumList.Add(Int32.Parse(fields[43]));
            ItemNumList.Add(Int32.Parse(fields[44]));
            mIsInit = true;
            // The stored row is empty afterwards, so calling Init again would split it into one
            // element and throw on fields[1].
            dataRow = string.Empty;
        }
    }
}
