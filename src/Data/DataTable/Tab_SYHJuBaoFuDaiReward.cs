/*
 * Parses a nine-column tab-separated row into an ID, a text tip, a recharge count and three item
 * ID/rate pairs split across two lists. Load parses it all at once, or, under
 * DataProvider.IsDelayLoad, keeps the row and leaves Init to parse columns 1–8.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_SYHJuBaoFuDaiReward : IDataUnit
    {
        public int ID;
        public string Tips;
        public int RechargeTimes;
        public List<int> ItemID_List = new List<int>();
        public List<int> ItemRate_List = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] words = dataRow.Split('\t');
                this.ID = Int32.Parse(words[0]);
                // Tips is kept as raw cell text without parsing.
                this.Tips = words[1];
                this.RechargeTimes = Int32.Parse(words[2]);
                // Pairs alternate ID then rate at columns 3/4, 5/6 and 7/8, so ItemID_List[k] and
                // ItemRate_List[k] come from columns 3 + 2k and 4 + 2k.
                this.ItemID_List.Add(Int32.Parse(words[3]));
                this.ItemRate_List.Add(Int32.Parse(words[4]));
                this.ItemID_List.Add(Int32.Parse(words[5]));
                this.ItemRate_List.Add(Int32.Parse(words[6]));
                this.ItemID_List.Add(Int32.Parse(words[7]));
                this.ItemRate_List.Add(Int32.Parse(words[8]));

                this.mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }

        void Init()
        {
            // Uses the same interleaved order as the eager branch, so both lists end with three
            // entries when parsed from empty.
            string[] words = dataRow.Split('\t');
                this.Tips = words[1];
                this.RechargeTimes = Int32.Parse(words[2]);
                this.ItemID_List.Add(Int32.Parse(words[3]));
                this.ItemRate_List.Add(Int32.Parse(words[4]));
                this.ItemID_List.Add(Int32.Parse(words[5]));
                this.ItemRate_List.Add(Int32.Parse(words[6]));
                this.ItemID_List.Add(Int32.Parse(words[7]));
                this.ItemRate_List.Add(Int32.Parse(words[8]));

            mIsInit = true;
            dataRow = string.Empty;
        }


        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }


    public class Tab_SYHJuBaoFuDaiRewardProvider : DataInstance<Tab_SYHJuBaoFuDaiReward> { }
}
