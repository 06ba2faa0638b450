/*
 * Parses a 14-column tab-separated row for a limited offer: a text name in column 1 and thirteen
 * integers covering item, times, unlock rule, price and display settings. Load parses the whole
 * row unless DataProvider.IsDelayLoad is set. In that case it takes only the ID, and Init later
 * parses columns 1–13 from the stored text.
 */
using System;

namespace Shark
{
    public class Tab_SYHJingXiXianGouBase : IDataUnit
    {
        public int ID;
        public string RewardName;
        public int RewardItemId;
        public int StartTime;
        public int EndTime;
        public int RewardCount;
        public int UnlockType;
        public int UnlockParam;
        public int Duration;
        public int Price;
        public int OriginPrice;
        public int Discount;
        public int FlagId;
        public int ShowLevel;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // ID comes from the text before the first tab, so a row must contain at least one
                // tab or Substring throws on the -1 index.
                this.ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] words = dataRow.Split('\t');
                this.ID = Int32.Parse(words[0]);
                this.RewardName = words[1];
                this.RewardItemId = Int32.Parse(words[2]);
                // StartTime and EndTime are read with Int32.Parse like every other numeric column;
                // no conversion or range check is applied here.
                this.StartTime = Int32.Parse(words[3]);
                this.EndTime = Int32.Parse(words[4]);
                this.RewardCount = Int32.Parse(words[5]);
                this.UnlockType = Int32.Parse(words[6]);
                this.UnlockParam = Int32.Parse(words[7]);
                this.Duration = Int32.Parse(words[8]);
                // Price, OriginPrice and Discount are stored as separate raw integers, and no
                // value is derived from the others.
                this.Price = Int32.Parse(words[9]);
                this.OriginPrice = Int32.Parse(words[10]);
                this.Discount = Int32.Parse(words[11]);
                this.FlagId = Int32.Parse(words[12]);
                this.ShowLevel = Int32.Parse(words[13]);

                this.mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }

        void Init()
        {
            // Parses the same positions as the eager branch, skipping column 0 because Load
            // already set the ID.
            string[] words = dataRow.Split('\t');
                this.RewardName = words[1];
                this.RewardItemId = Int32.Parse(words[2]);
                this.StartTime = Int32.Parse(words[3]);
                this.EndTime = Int32.Parse(words[4]);
                this.RewardCount = Int32.Parse(words[5]);
                this.UnlockType = Int32.Parse(words[6]);
                this.UnlockParam = Int32.Parse(words[7]);
                this.Duration = Int32.Parse(words[8]);
                this.Price = Int32.Parse(words[9]);
                this.OriginPrice = Int32.Parse(words[10]);
                this.Discount = Int32.Parse(words[11]);
                this.FlagId = Int32.Parse(words[12]);
                this.ShowLevel = Int32.Parse(words[13]);

            mIsInit = true;
            dataRow = string.Empty;
        }


        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }


    public class Tab_SYHJingXiXianGouBaseProvider : DataInstance<Tab_SYHJingXiXianGouBase> { }
}
