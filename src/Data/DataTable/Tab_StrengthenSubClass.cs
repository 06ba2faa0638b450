/*
 * Parses a 28-column tab-separated row into an ID and name, a 19-entry MissionIDList, four
 * integers and a three-entry PicBackList of text. Load parses everything immediately, or, under
 * DataProvider.IsDelayLoad, it parses only the ID and keeps the row text so Init can parse columns
 * 1–27 later with the same layout. mIsInit shows whether the full parse has happened, and the
 * Provider subclass ties this row type to DataInstance.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_StrengthenSubClass : IDataUnit
    {
        public int ID;
        public string Name;
        public List<int> MissionIDList = new List<int>();
        public int RewardID;
        public int RewardCount;
        public int FlagID;
        public int MenPaiRequire;
        public List<string> PicBackList = new List<string>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // In delay mode, Name and the integers keep their defaults and both lists stay
                // empty until Init runs.
                this.ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The highest index read is 27, so at least 28 columns are needed; fewer throws
                // IndexOutOfRangeException.
                string[] words = dataRow.Split('\t');
                this.ID = Int32.Parse(words[0]);
                this.Name = words[1];
                // MissionIDList[k] is column k + 2 for k = 0..18, so columns 2 through 20 give 19
                // entries, the last one coming from column 20.
                this.MissionIDList.Add(Int32.Parse(words[2]));
                this.MissionIDList.Add(Int32.Parse(words[3]));
                this.MissionIDList.Add(Int32.Parse(words[4]));
                this.MissionIDList.Add(Int32.Parse(words[5]));
                this.MissionIDList.Add(Int32.Parse(words[6]));
                this.MissionIDList.Add(Int32.Parse(words[7]));
                this.MissionIDList.Add(Int32.Parse(words[8]));
                this.MissionIDList.Add(Int32.Parse(words[9]));
                this.MissionIDList.Add(Int32.Parse(words[10]));
                this.MissionIDList.Add(Int32.Parse(words[11]));
                this.MissionIDList.Add(Int32.Parse(words[12]));
                this.MissionIDList.Add(Int32.Parse(words[13]));
                this.MissionIDList.Add(Int32.Parse(words[14]));
                this.MissionIDList.Add(Int32.Parse(words[15]));
                this.MissionIDList.Add(Int32.Parse(words[16]));
                this.MissionIDList.Add(Int32.Parse(words[17]));
                this.MissionIDList.Add(Int32.Parse(words[18]));
                this.MissionIDList.Add(Int32.Parse(words[19]));
                this.MissionIDList.Add(Int32.Parse(words[20]));
                // Columns 21–24 are plain integers between the mission block and the picture
                // block.
                this.RewardID = Int32.Parse(words[21]);
                this.RewardCount = Int32.Parse(words[22]);
                this.FlagID = Int32.Parse(words[23]);
                this.MenPaiRequire = Int32.Parse(words[24]);
                // Columns 25–27 are stored as raw strings, not parsed, so PicBackList keeps
                // whatever text the cells hold, including empty cells.
                this.PicBackList.Add(words[25]);
                this.PicBackList.Add(words[26]);
                this.PicBackList.Add(words[27]);

                this.mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }

        void Init()
        {
            // Mirrors the eager branch from column 1, so any change to the column layout must be
            // made in both places.
            string[] words = dataRow.Split('\t');
                this.Name = words[1];
                this.MissionIDList.Add(Int32.Parse(words[2]));
                this.MissionIDList.Add(Int32.Parse(words[3]));
                this.MissionIDList.Add(Int32.Parse(words[4]));
                this.MissionIDList.Add(Int32.Parse(words[5]));
                this.MissionIDList.Add(Int32.Parse(words[6]));
                this.MissionIDList.Add(Int32.Parse(words[7]));
                this.MissionIDList.Add(Int32.Parse(words[8]));
                this.MissionIDList.Add(Int32.Parse(words[9]));
                this.MissionIDList.Add(Int32.Parse(words[10]));
                this.MissionIDList.Add(Int32.Parse(words[11]));
                this.MissionIDList.Add(Int32.Parse(words[12]));
                this.MissionIDList.Add(Int32.Parse(words[13]));
                this.MissionIDList.Add(Int32.Parse(words[14]));
                this.MissionIDList.Add(Int32.Parse(words[15]));
                this.MissionIDList.Add(Int32.Parse(words[16]));
                this.MissionIDList.Add(Int32.Parse(words[17]));
                this.MissionIDList.Add(Int32.Parse(words[18]));
                this.MissionIDList.Add(Int32.Parse(words[19]));
                this.MissionIDList.Add(Int32.Parse(words[20]));
                this.RewardID = Int32.Parse(words[21]);
                this.RewardCount = Int32.Parse(words[22]);
                this.FlagID = Int32.Parse(words[23]);
                this.MenPaiRequire = Int32.Parse(words[24]);
                this.PicBackList.Add(words[25]);
                this.PicBackList.Add(words[26]);
                this.PicBackList.Add(words[27]);

            // Marks the full parse as done and releases the stored row text.
            mIsInit = true;
            dataRow = string.Empty;
        }


        /// <summary>
        /// Row text held between a delay-mode Load and Init.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }


    public class Tab_StrengthenSubClassProvider : DataInstance<Tab_StrengthenSubClass> { }
}
