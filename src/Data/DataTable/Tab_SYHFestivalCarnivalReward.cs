/*
 * Parses a 14-column tab-separated reward row: column 1 is kept as text, and columns 2–13 become
 * integers in the order of the field declarations. Load fills everything at once unless
 * DataProvider.IsDelayLoad is set. In that case it parses only the ID and keeps the row so Init
 * can parse columns 1–13 later.
 */
using System;

namespace Shark
{
    public class Tab_SYHFestivalCarnivalReward : IDataUnit
    {
        public int ID;
        public string ActivityName;
        public int Score;
        public int CountLimit;
        public int DicId;
        public int MDId;
        public int ShowItemId;
        public int ActivityId;
        public int FuntionOpenID;
        public int UIID;
        public int AwardId;
        public int AwardCount;
        public int WorldLimit;
        public int LogicId;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For "42\tName\t..." the first tab is at index 2, so ID = Int32.Parse("42") = 42.
                this.ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least 14 columns. Split keeps empty cells, so two adjacent tabs give an
                // empty string, which Int32.Parse rejects with FormatException.
                string[] words = dataRow.Split('\t');
                this.ID = Int32.Parse(words[0]);
                this.ActivityName = words[1];
                this.Score = Int32.Parse(words[2]);
                this.CountLimit = Int32.Parse(words[3]);
                this.DicId = Int32.Parse(words[4]);
                this.MDId = Int32.Parse(words[5]);
                this.ShowItemId = Int32.Parse(words[6]);
                this.ActivityId = Int32.Parse(words[7]);
                this.FuntionOpenID = Int32.Parse(words[8]);
                this.UIID = Int32.Parse(words[9]);
                this.AwardId = Int32.Parse(words[10]);
                this.AwardCount = Int32.Parse(words[11]);
                this.WorldLimit = Int32.Parse(words[12]);
                this.LogicId = Int32.Parse(words[13]);

                this.mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }

        void Init()
        {
            // Column order here must match the eager branch exactly, since both index the same
            // split array by position.
            string[] words = dataRow.Split('\t');
                this.ActivityName = words[1];
                this.Score = Int32.Parse(words[2]);
                this.CountLimit = Int32.Parse(words[3]);
                this.DicId = Int32.Parse(words[4]);
                this.MDId = Int32.Parse(words[5]);
                this.ShowItemId = Int32.Parse(words[6]);
                this.ActivityId = Int32.Parse(words[7]);
                this.FuntionOpenID = Int32.Parse(words[8]);
                this.UIID = Int32.Parse(words[9]);
                this.AwardId = Int32.Parse(words[10]);
                this.AwardCount = Int32.Parse(words[11]);
                this.WorldLimit = Int32.Parse(words[12]);
                this.LogicId = Int32.Parse(words[13]);

            mIsInit = true;
            dataRow = string.Empty;
        }


        /// <summary>
        /// Holds the whole row only between a delay-mode Load and Init. Init resets it to
        /// string.Empty.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }


    public class Tab_SYHFestivalCarnivalRewardProvider : DataInstance<Tab_SYHFestivalCarnivalReward> { }
}
