/*
 * Parses a tab-separated row into a Tab_YueKaRebate record: an ID, a Name string, the Glod and
 * EffectiveDays integers, and thirty reward entries kept as raw strings. Tab_YueKaRebateProvider
 * is its DataInstance. DataProvider.IsDelayLoad picks the path. Load either stores the row and
 * parses only the ID, leaving the rest until Init reads the stored row, or fills every field at
 * once. Both paths read the same 34-column layout.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_YueKaRebate : IDataUnit
    {
        public int ID;
        /// <summary>
        /// Taken verbatim from column 1 with no trimming or parsing, so any text is accepted,
        /// including an empty cell.
        /// </summary>
        public string Name;
        public int Glod;
        public int EffectiveDays;
        /// <summary>
        /// The entries are strings, not parsed numbers, so a blank or non-numeric reward cell does
        /// not throw here. A full parse appends exactly thirty entries, from columns 4 to 33 in
        /// order.
        /// </summary>
        public List<string> RewardItemIdList = new List<string>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Only ID, Glod and EffectiveDays go through int.Parse, so those three are the
                // columns whose bad text throws. The row still needs at least 34 columns. For
                // example, a 20-column row throws IndexOutOfRangeException at words[20] after
                // sixteen rewards have been added.
                string[] words = dataRow.Split('\t');
                ID = int.Parse(words[0]);
                Name = words[1];
                Glod = int.Parse(words[2]);
                EffectiveDays = int.Parse(words[3]);
                RewardItemIdList.Add(words[4]);
                RewardItemIdList.Add(words[5]);
                RewardItemIdList.Add(words[6]);
                RewardItemIdList.Add(words[7]);
                RewardItemIdList.Add(words[8]);
                RewardItemIdList.Add(words[9]);
                RewardItemIdList.Add(words[10]);
                RewardItemIdList.Add(words[11]);
                RewardItemIdList.Add(words[12]);
                RewardItemIdList.Add(words[13]);
                RewardItemIdList.Add(words[14]);
                RewardItemIdList.Add(words[15]);
                RewardItemIdList.Add(words[16]);
                RewardItemIdList.Add(words[17]);
                RewardItemIdList.Add(words[18]);
                RewardItemIdList.Add(words[19]);
                RewardItemIdList.Add(words[20]);
                RewardItemIdList.Add(words[21]);
                RewardItemIdList.Add(words[22]);
                RewardItemIdList.Add(words[23]);
                RewardItemIdList.Add(words[24]);
                RewardItemIdList.Add(words[25]);
                RewardItemIdList.Add(words[26]);
                RewardItemIdList.Add(words[27]);
                RewardItemIdList.Add(words[28]);
                RewardItemIdList.Add(words[29]);
                RewardItemIdList.Add(words[30]);
                RewardItemIdList.Add(words[31]);
                RewardItemIdList.Add(words[32]);
                RewardItemIdList.Add(words[33]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Mirrors the eager branch from column 1 onward. It then sets mIsInit and empties dataRow,
        /// so this record no longer holds the raw text.
        /// </summary>
        private void Init()
        {
            string[] words = dataRow.Split('\t');

                Name = words[1];
                Glod = int.Parse(words[2]);
                EffectiveDays = int.Parse(words[3]);
                RewardItemIdList.Add(words[4]);
                RewardItemIdList.Add(words[5]);
                RewardItemIdList.Add(words[6]);
                RewardItemIdList.Add(words[7]);
                RewardItemIdList.Add(words[8]);
                RewardItemIdList.Add(words[9]);
                RewardItemIdList.Add(words[10]);
                RewardItemIdList.Add(words[11]);
                RewardItemIdList.Add(words[12]);
                RewardItemIdList.Add(words[13]);
                RewardItemIdList.Add(words[14]);
                RewardItemIdList.Add(words[15]);
                RewardItemIdList.Add(words[16]);
                RewardItemIdList.Add(words[17]);
                RewardItemIdList.Add(words[18]);
                RewardItemIdList.Add(words[19]);
                RewardItemIdList.Add(words[20]);
                RewardItemIdList.Add(words[21]);
                RewardItemIdList.Add(words[22]);
                RewardItemIdList.Add(words[23]);
                RewardItemIdList.Add(words[24]);
                RewardItemIdList.Add(words[25]);
                RewardItemIdList.Add(words[26]);
                RewardItemIdList.Add(words[27]);
                RewardItemIdList.Add(words[28]);
                RewardItemIdList.Add(words[29]);
                RewardItemIdList.Add(words[30]);
                RewardItemIdList.Add(words[31]);
                RewardItemIdList.Add(words[32]);
                RewardItemIdList.Add(words[33]);
                mIsInit = true;
                dataRow = string.Empty;
        }


    }
    public class Tab_YueKaRebateProvider : DataInstance<Tab_YueKaRebate>
    {
    }
}
