/*
 * Parses one tab-separated row into five scalar fields and four parallel item lists. Columns 5 to
 * 24 hold five groups of four cells, and each group appends one entry to every list, so index i of
 * all four lists comes from the same group. Load parses everything or, in delayed mode, only ID,
 * leaving Init to parse the rest.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ZhanLingLibao : IDataUnit
    {
        public int ID;
        public int Type;
        public int Days;
        public int ConsumeMoney;
        public int ConsumeYuanBao;
        /// <summary>
        /// The four lists are parallel: entry i of ItemIDList pairs with entry i of ItemNumList,
        /// and entry i of ItemIDGudingList with entry i of ItemNumGudingList.
        /// </summary>
        public List<int> ItemIDList = new List<int>();
        public List<int> ItemNumList = new List<int>();
        public List<int> ItemIDGudingList = new List<int>();
        public List<int> ItemNumGudingList = new List<int>();
        /// <summary>
        /// Raw row, held only in delayed mode until Init parses and clears it.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] fields = dataRow.Split('\t');
                ID = Int32.Parse(fields[0]);
                Type = Int32.Parse(fields[1]);
                Days = Int32.Parse(fields[2]);
                ConsumeMoney = Int32.Parse(fields[3]);
                ConsumeYuanBao = Int32.Parse(fields[4]);
                // Group i reads columns 5+4i to 8+4i in the order ItemIDList, ItemNumList,
                // ItemIDGudingList, ItemNumGudingList; for i=2 that is columns 13, 14, 15 and 16.
                ItemIDList.Add(Int32.Parse(fields[5]));
                ItemNumList.Add(Int32.Parse(fields[6]));
                ItemIDGudingList.Add(Int32.Parse(fields[7]));
                ItemNumGudingList.Add(Int32.Parse(fields[8]));
                ItemIDList.Add(Int32.Parse(fields[9]));
                ItemNumList.Add(Int32.Parse(fields[10]));
                ItemIDGudingList.Add(Int32.Parse(fields[11]));
                ItemNumGudingList.Add(Int32.Parse(fields[12]));
                ItemIDList.Add(Int32.Parse(fields[13]));
                ItemNumList.Add(Int32.Parse(fields[14]));
                ItemIDGudingList.Add(Int32.Parse(fields[15]));
                ItemNumGudingList.Add(Int32.Parse(fields[16]));
                ItemIDList.Add(Int32.Parse(fields[17]));
                ItemNumList.Add(Int32.Parse(fields[18]));
                ItemIDGudingList.Add(Int32.Parse(fields[19]));
                ItemNumGudingList.Add(Int32.Parse(fields[20]));
                ItemIDList.Add(Int32.Parse(fields[21]));
                ItemNumList.Add(Int32.Parse(fields[22]));
                ItemIDGudingList.Add(Int32.Parse(fields[23]));
                ItemNumGudingList.Add(Int32.Parse(fields[24]));
                // The lists are only appended to, so after one full parse each holds exactly five
                // entries; parsing the same instance again would extend them to ten.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Completes a delayed row. The lists start empty in that mode, so they reach five entries
        /// each only here.
        /// </summary>
        private void Init()
        {
            string[] fields = dataRow.Split('\t');
            Type = Int32.Parse(fields[1]);
            Days = Int32.Parse(fields[2]);
            ConsumeMoney = Int32.Parse(fields[3]);
            ConsumeYuanBao = Int32.Parse(fields[4]);
            ItemIDList.Add(Int32.Parse(fields[5]));
            ItemNumList.Add(Int32.Parse(fields[6]));
            ItemIDGudingList.Add(Int32.Parse(fields[7]));
            ItemNumGudingList.Add(Int32.Parse(fields[8]));
            ItemIDList.Add(Int32.Parse(fields[9]));
            ItemNumList.Add(Int32.Parse(fields[10]));
            ItemIDGudingList.Add(Int32.Parse(fields[11]));
            ItemNumGudingList.Add(Int32.Parse(fields[12]));
            ItemIDList.Add(Int32.Parse(fields[13]));
            ItemNumList.Add(Int32.Parse(fields[14]));
            ItemIDGudingList.Add(Int32.Parse(fields[15]));
            ItemNumGudingList.Add(Int32.Parse(fields[16]));
            ItemIDList.Add(Int32.Parse(fields[17]));
            ItemNumList.Add(Int32.Parse(fields[18]));
            ItemIDGudingList.Add(Int32.Parse(fields[19]));
            ItemNumGudingList.Add(Int32.Parse(fields[20]));
            ItemIDList.Add(Int32.Parse(fields[21]));
            ItemNumList.Add(Int32.Parse(fields[22]));
            ItemIDGudingList.Add(Int32.Parse(fields[23]));
            ItemNumGudingList.Add(Int32.Parse(fields[24]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
