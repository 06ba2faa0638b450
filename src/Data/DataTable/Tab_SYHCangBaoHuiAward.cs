/*
 * Parses an eight-column tab-separated row of integers into an ID and seven award fields. All
 * columns are read at once, or, under DataProvider.IsDelayLoad, the ID is read first and the rest
 * in Init from the kept row text.
 */
using System;

namespace Shark
{
    public class Tab_SYHCangBaoHuiAward : IDataUnit
    {
        public int ID;
        public int MinLevel;
        public int MaxLevel;
        public int TargetPoint;
        public int AwardIndex;
        public int LayerId;
        public int GetIndex;
        public int BounuID;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only column 0 is read here, so MinLevel through BounuID stay 0 until Init parses
                // them.
                this.ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Every column passes through Int32.Parse. An empty or non-numeric cell throws
                // FormatException, and a value outside the int range throws OverflowException.
                string[] words = dataRow.Split('\t');
                this.ID = Int32.Parse(words[0]);
                this.MinLevel = Int32.Parse(words[1]);
                this.MaxLevel = Int32.Parse(words[2]);
                this.TargetPoint = Int32.Parse(words[3]);
                this.AwardIndex = Int32.Parse(words[4]);
                this.LayerId = Int32.Parse(words[5]);
                this.GetIndex = Int32.Parse(words[6]);
                this.BounuID = Int32.Parse(words[7]);

                this.mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }

        void Init()
        {
            // Reads columns 1–7 at the same positions as Load, then clears dataRow so the row text
            // is not held after parsing.
            string[] words = dataRow.Split('\t');
                this.MinLevel = Int32.Parse(words[1]);
                this.MaxLevel = Int32.Parse(words[2]);
                this.TargetPoint = Int32.Parse(words[3]);
                this.AwardIndex = Int32.Parse(words[4]);
                this.LayerId = Int32.Parse(words[5]);
                this.GetIndex = Int32.Parse(words[6]);
                this.BounuID = Int32.Parse(words[7]);

            mIsInit = true;
            dataRow = string.Empty;
        }


        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }


    public class Tab_SYHCangBaoHuiAwardProvider : DataInstance<Tab_SYHCangBaoHuiAward> { }
}
