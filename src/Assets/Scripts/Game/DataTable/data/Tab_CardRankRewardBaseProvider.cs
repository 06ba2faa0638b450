/*
 * Turns one tab-separated row of at least 28 columns into a record of two goals, a label, four
 * per-job rewards with names, five rewards with counts and names, and a bind flag. The row is
 * either parsed in full by Load or, when DataProvider.IsDelayLoad is set, stored with only ID read
 * so that Init can parse columns 1 to 27 later. Both paths fill the lists in the same column
 * order, so list positions line up across the lists.
 */
using System.Collections.Generic;

namespace Shark
{

    public class Tab_CardRankRewardBase : IDataUnit
    {
        public int ID;
        /// <summary>
        /// Holds exactly two entries, taken from columns 1 and 2.
        /// </summary>
        public List<int> GoalList = new List<int>();
        public string Label;
        /// <summary>
        /// Per-job rewards alternate in the row: RewardByJobList[i] is column 4+2i and
        /// RewardByJobNameList[i] is column 5+2i, giving four entries each.
        /// </summary>
        public List<int> RewardByJobList = new List<int>();
        public List<string> RewardByJobNameList = new List<string>();
        /// <summary>
        /// RewardList, RewardNumList and RewardNameList come from triples starting at column 12:
        /// entry i uses columns 12+3i, 13+3i and 14+3i, so i = 2 reads columns 18, 19 and 20.
        /// </summary>
        public List<int> RewardList = new List<int>();
        public List<int> RewardNumList = new List<int>();
        public List<string> RewardNameList = new List<string>();
        public bool IsBind;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here; the rest of the row waits in
                // dataRow until Init runs.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                var items = dataRow.Split('\t');
                ID = int.Parse(items[0]);
                GoalList.Add( int.Parse(items[1]) );
                GoalList.Add( int.Parse(items[2]) );
                Label = items[3];
                RewardByJobList.Add( int.Parse(items[4]) );
                RewardByJobNameList.Add(items[5]);
                RewardByJobList.Add( int.Parse(items[6]) );
                RewardByJobNameList.Add(items[7]);
                RewardByJobList.Add( int.Parse(items[8]) );
                RewardByJobNameList.Add(items[9]);
                RewardByJobList.Add( int.Parse(items[10]) );
                RewardByJobNameList.Add(items[11]);
                RewardList.Add( int.Parse(items[12]) );
                RewardNumList.Add( int.Parse(items[13]) );
                RewardNameList.Add(items[14]);
                RewardList.Add( int.Parse(items[15]) );
                RewardNumList.Add( int.Parse(items[16]) );
                RewardNameList.Add(items[17]);
                RewardList.Add( int.Parse(items[18]) );
                RewardNumList.Add( int.Parse(items[19]) );
                RewardNameList.Add(items[20]);
                RewardList.Add( int.Parse(items[21]) );
                RewardNumList.Add( int.Parse(items[22]) );
                RewardNameList.Add(items[23]);
                RewardList.Add( int.Parse(items[24]) );
                RewardNumList.Add( int.Parse(items[25]) );
                RewardNameList.Add(items[26]);
                // Compares the upper-cased cell to "TRUE", so "true" and "True" both give true,
                // while "1", "yes" or an empty cell give false.
                IsBind = items[27].ToUpper().Equals("TRUE") ? true : false;
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Repeats the full parse for a delayed row but skips column 0, whose ID Load already set,
        /// then empties dataRow.
        /// </summary>
        private void Init()
        {
            var items = dataRow.Split('\t');
            GoalList.Add( int.Parse(items[1]) );
            GoalList.Add( int.Parse(items[2]) );
            Label = items[3];
            RewardByJobList.Add( int.Parse(items[4]) );
            RewardByJobNameList.Add(items[5]);
            RewardByJobList.Add( int.Parse(items[6]) );
            RewardByJobNameList.Add(items[7]);
            RewardByJobList.Add( int.Parse(items[8]) );
            RewardByJobNameList.Add(items[9]);
            RewardByJobList.Add( int.Parse(items[10]) );
            RewardByJobNameList.Add(items[11]);
            RewardList.Add( int.Parse(items[12]) );
            RewardNumList.Add( int.Parse(items[13]) );
            RewardNameList.Add(items[14]);
            RewardList.Add( int.Parse(items[15]) );
            RewardNumList.Add( int.Parse(items[16]) );
            RewardNameList.Add(items[17]);
            RewardList.Add( int.Parse(items[18]) );
            RewardNumList.Add( int.Parse(items[19]) );
            RewardNameList.Add(items[20]);
            RewardList.Add( int.Parse(items[21]) );
            RewardNumList.Add( int.Parse(items[22]) );
            RewardNameList.Add(items[23]);
            RewardList.Add( int.Parse(items[24]) );
            RewardNumList.Add( int.Parse(items[25]) );
            RewardNameList.Add(items[26]);
            // Same bind rule as in Load, so both load paths agree on which cell text counts as
            // true.
            IsBind = items[27].ToUpper().Equals("TRUE") ? true : false;
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Ties the record type to the generic DataInstance base; it adds no members of its own.
    /// </summary>
    public class Tab_CardRankRewardBaseProvider : DataInstance<Tab_CardRankRewardBase>
    {
    }
}
