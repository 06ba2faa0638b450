/*
 * Parses a tab-separated row of 29 columns into goals, a label, job-specific rewards with names,
 * general rewards with counts and names, and a bind flag. Load reads everything at once, except
 * when DataProvider.IsDelayLoad is set. Then it keeps the text and parses only the ID, and Init
 * fills the rest from that text and clears it. The parallel lists are built with interleaved
 * appends, so matching indexes describe one entry.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_KaiFuPaiHangType : IDataUnit
    {
        private string dataRow = string.Empty;
        /// <summary>
        /// Raised once all columns are parsed; after a delayed Load it remains false until Init has
        /// run.
        /// </summary>
        private bool mIsInit = false;
        
        public int ID;
    /// <summary>
    /// GoalList takes columns 1 and 2, giving two entries.
    /// </summary>
    public List<int> GoalList= new List<int>();
        public string Label;
        public int PaiHangIndex;
    /// <summary>
    /// RewardByJobList and RewardByJobNameList are built from alternating columns 5 to 12, so entry
    /// i pairs the id in column 5+2i with the name in column 6+2i; a full row gives four pairs.
    /// </summary>
    public List<int> RewardByJobList= new List<int>();
    public List<string> RewardByJobNameList= new List<string>();
    /// <summary>
    /// RewardList, RewardNumList and RewardNameList come from five triples in columns 13 to 27.
    /// Triple i starts at column 13+3i, so index 4 reads columns 25, 26 and 27.
    /// </summary>
    public List<int> RewardList= new List<int>();
    public List<int> RewardNumList= new List<int>();
    public List<string> RewardNameList= new List<string>();
        /// <summary>
        /// True only when column 28, after upper-casing, equals TRUE.
        /// </summary>
        public bool IsBind;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the integer before the first tab is parsed here; a row with no tab makes
                // Substring throw.
                ID = System.Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least 29 columns; a shorter row throws IndexOutOfRangeException
                // partway through, and a bad numeric cell makes Int32.Parse throw FormatException.
                var fields = dataRow.Split('\t');
                ID = Int32.Parse(fields[0]);
                GoalList.Add( Int32.Parse(fields[1]));
                GoalList.Add( Int32.Parse(fields[2]));
                Label = fields[3];
                PaiHangIndex = Int32.Parse(fields[4]);
                RewardByJobList.Add( Int32.Parse(fields[5]));
                // The name cells are stored as raw strings, so the name lists never throw on
                // parse, while the id and count cells can.
                RewardByJobNameList.Add( fields[6]);
                RewardByJobList.Add( Int32.Parse(fields[7]));
                RewardByJobNameList.Add( fields[8]);
                RewardByJobList.Add( Int32.Parse(fields[9]));
                RewardByJobNameList.Add( fields[10]);
                RewardByJobList.Add( Int32.Parse(fields[11]));
                RewardByJobNameList.Add( fields[12]);
                // The first reward triple is column 13 for the id, 14 for the count and 15 for the
                // name.
                RewardList.Add( Int32.Parse(fields[13]));
                RewardNumList.Add( Int32.Parse(fields[14]));
                RewardNameList.Add( fields[15]);
                RewardList.Add( Int32.Parse(fields[16]));
                RewardNumList.Add( Int32.Parse(fields[17]));
                RewardNameList.Add( fields[18]);
                RewardList.Add( Int32.Parse(fields[19]));
                RewardNumList.Add( Int32.Parse(fields[20]));
                RewardNameList.Add( fields[21]);
                RewardList.Add( Int32.Parse(fields[22]));
                RewardNumList.Add( Int32.Parse(fields[23]));
                RewardNameList.Add( fields[24]);
                RewardList.Add( Int32.Parse(fields[25]));
                RewardNumList.Add( Int32.Parse(fields[26]));
                RewardNameList.Add( fields[27]);
                // The cell is upper-cased before the check, so true, True and TRUE all give true,
                // while 1, yes or an empty cell give false.
                IsBind = fields[28].ToUpper().Equals("TRUE") ? true : false;
                mIsInit = true;
            }
        }
        public System.Int32 GetId(){
            return ID;
        }

        private void Init()
        {
            // Column 0 is skipped since the delayed Load already set ID; every list is appended
            // to, so the counts are two, four and five only on a fresh instance.
            var fields = dataRow.Split('\t');
            GoalList.Add( Int32.Parse(fields[1]));
            GoalList.Add( Int32.Parse(fields[2]));
            Label = fields[3];
            PaiHangIndex = Int32.Parse(fields[4]);
            RewardByJobList.Add( Int32.Parse(fields[5]));
            RewardByJobNameList.Add( fields[6]);
            RewardByJobList.Add( Int32.Parse(fields[7]));
            RewardByJobNameList.Add( fields[8]);
            RewardByJobList.Add( Int32.Parse(fields[9]));
            RewardByJobNameList.Add( fields[10]);
            RewardByJobList.Add( Int32.Parse(fields[11]));
            RewardByJobNameList.Add( fields[12]);
            RewardList.Add( Int32.Parse(fields[13]));
            RewardNumList.Add( Int32.Parse(fields[14]));
            RewardNameList.Add( fields[15]);
            RewardList.Add( Int32.Parse(fields[16]));
            RewardNumList.Add( Int32.Parse(fields[17]));
            RewardNameList.Add( fields[18]);
            RewardList.Add( Int32.Parse(fields[19]));
            RewardNumList.Add( Int32.Parse(fields[20]));
            RewardNameList.Add( fields[21]);
            RewardList.Add( Int32.Parse(fields[22]));
            RewardNumList.Add( Int32.Parse(fields[23]));
            RewardNameList.Add( fields[24]);
            RewardList.Add( Int32.Parse(fields[25]));
            RewardNumList.Add( Int32.Parse(fields[26]));
            RewardNameList.Add( fields[27]);
            // The same case-insensitive TRUE test as in the eager path.
            IsBind = fields[28].ToUpper().Equals("TRUE") ? true : false;
            mIsInit = true;
            // The kept row is released after all fields are parsed.
            dataRow = string.Empty;
        }
    }
}
