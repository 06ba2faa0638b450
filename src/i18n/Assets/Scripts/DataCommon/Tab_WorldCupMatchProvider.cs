/*
 * Turns one tab-separated table row into a Tab_WorldCupMatch record, and Tab_WorldCupMatchProvider
 * is DataInstance specialised to that record type. Load reads the global DataProvider.IsDelayLoad
 * flag. When the flag is set, Load keeps the raw row and parses only the leading ID, and the other
 * fields stay at their defaults until Init parses the kept row. Otherwise Load parses all nine
 * columns at once. GetId returns the parsed ID.
 */
using System;

namespace Shark
{
    public class Tab_WorldCupMatch : IDataUnit
    {
        public int ID;
        public int Team1Id;
        public int Team2Id;
        public long MatchBeginTime;
        public bool IsMatchCanDraw;
        public int MaxBetCupPoint;
        public int Team1Goal;
        public int Team2Goal;
        public bool IsMatchEnd;

        public void Load(string dataRow)
        {
            // In delay mode only the text before the first tab is converted. A row with no tab
            // makes IndexOf return -1, and Substring then throws.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] words = dataRow.Split('\t');
                ID = int.Parse(words[0]);
                Team1Id = int.Parse(words[1]);
                Team2Id = int.Parse(words[2]);
                MatchBeginTime = long.Parse(words[3]);
                // The match ignores case: "true" or "TRUE" gives true, and any other text,
                // including "1" or an empty column, gives false.
                IsMatchCanDraw = (words[4].ToUpper().Equals("TRUE") ? true : false);
                MaxBetCupPoint = int.Parse(words[5]);
                Team1Goal = int.Parse(words[6]);
                Team2Goal = int.Parse(words[7]);
                IsMatchEnd = (words[8].ToUpper().Equals("TRUE") ? true : false);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        private void Init()
        {
            // Column 0 is skipped because Load already parsed ID from the same row. At the end the
            // stored row is emptied, so this record stops holding the raw text.
            string[] words = dataRow.Split('\t');

                Team1Id = int.Parse(words[1]);
                Team2Id = int.Parse(words[2]);
                MatchBeginTime = long.Parse(words[3]);
                IsMatchCanDraw = (words[4].ToUpper().Equals("TRUE") ? true : false);
                MaxBetCupPoint = int.Parse(words[5]);
                Team1Goal = int.Parse(words[6]);
                Team2Goal = int.Parse(words[7]);
                IsMatchEnd = (words[8].ToUpper().Equals("TRUE") ? true : false);
                mIsInit = true;
                dataRow = string.Empty;
        }


    }
    public class Tab_WorldCupMatchProvider : DataInstance<Tab_WorldCupMatch>
    {
    }
}
