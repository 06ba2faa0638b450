/*
 * Turns one 21-column tab-separated row into an ID, two integers and three six-entry integer
 * lists. Load either parses every column at once or, when DataProvider.IsDelayLoad is true, parses
 * only the ID and keeps the row for Init. Init then fills the remaining fields from the same
 * column positions, and mIsInit records which of the two states the object is in.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_SYHBonusByStage : IDataUnit
    {
        public int ID;
        public List<int> MenPaiAwardList = new List<int>();
        public int MenPaiNum;
        public int MenPaiReal;
        public List<int> ItemIDList = new List<int>();
        public List<int> ItemNumList = new List<int>();

        public void Load(string dataRow)
        {
            // In delay mode only ID is parsed, so the lists stay empty and the integers stay 0
            // until Init runs.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // ID is the text before the first tab. A row without a tab gives IndexOf -1, and
                // Substring throws.
                this.ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Columns 1–6 feed MenPaiAwardList, 7 and 8 the two scalars, 9–14 ItemIDList and
                // 15–20 ItemNumList. Fewer than 21 columns throws IndexOutOfRangeException, and
                // extra columns are ignored.
                string[] words = dataRow.Split('\t');
                this.ID = Int32.Parse(words[0]);
                this.MenPaiAwardList.Add(Int32.Parse(words[1]));
                this.MenPaiAwardList.Add(Int32.Parse(words[2]));
                this.MenPaiAwardList.Add(Int32.Parse(words[3]));
                this.MenPaiAwardList.Add(Int32.Parse(words[4]));
                this.MenPaiAwardList.Add(Int32.Parse(words[5]));
                this.MenPaiAwardList.Add(Int32.Parse(words[6]));
                this.MenPaiNum = Int32.Parse(words[7]);
                this.MenPaiReal = Int32.Parse(words[8]);
                // ItemIDList[k] comes from column 9 + k and ItemNumList[k] from column 15 + k, so
                // index k lines up across both lists. For example, k = 2 reads columns 11 and 17.
                this.ItemIDList.Add(Int32.Parse(words[9]));
                this.ItemIDList.Add(Int32.Parse(words[10]));
                this.ItemIDList.Add(Int32.Parse(words[11]));
                this.ItemIDList.Add(Int32.Parse(words[12]));
                this.ItemIDList.Add(Int32.Parse(words[13]));
                this.ItemIDList.Add(Int32.Parse(words[14]));
                this.ItemNumList.Add(Int32.Parse(words[15]));
                this.ItemNumList.Add(Int32.Parse(words[16]));
                this.ItemNumList.Add(Int32.Parse(words[17]));
                this.ItemNumList.Add(Int32.Parse(words[18]));
                this.ItemNumList.Add(Int32.Parse(words[19]));
                this.ItemNumList.Add(Int32.Parse(words[20]));

                this.mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses columns 1–20 of the kept row exactly as eager Load does, skipping column 0
        /// because ID is already set. It then marks the object initialised and drops the row text.
        /// </summary>
        void Init()
        {
            string[] words = dataRow.Split('\t');
                this.MenPaiAwardList.Add(Int32.Parse(words[1]));
                this.MenPaiAwardList.Add(Int32.Parse(words[2]));
                this.MenPaiAwardList.Add(Int32.Parse(words[3]));
                this.MenPaiAwardList.Add(Int32.Parse(words[4]));
                this.MenPaiAwardList.Add(Int32.Parse(words[5]));
                this.MenPaiAwardList.Add(Int32.Parse(words[6]));
                this.MenPaiNum = Int32.Parse(words[7]);
                this.MenPaiReal = Int32.Parse(words[8]);
                this.ItemIDList.Add(Int32.Parse(words[9]));
                this.ItemIDList.Add(Int32.Parse(words[10]));
                this.ItemIDList.Add(Int32.Parse(words[11]));
                this.ItemIDList.Add(Int32.Parse(words[12]));
                this.ItemIDList.Add(Int32.Parse(words[13]));
                this.ItemIDList.Add(Int32.Parse(words[14]));
                this.ItemNumList.Add(Int32.Parse(words[15]));
                this.ItemNumList.Add(Int32.Parse(words[16]));
                this.ItemNumList.Add(Int32.Parse(words[17]));
                this.ItemNumList.Add(Int32.Parse(words[18]));
                this.ItemNumList.Add(Int32.Parse(words[19]));
                this.ItemNumList.Add(Int32.Parse(words[20]));

            mIsInit = true;
            dataRow = string.Empty;
        }


        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }


    public class Tab_SYHBonusByStageProvider : DataInstance<Tab_SYHBonusByStage> { }
}
