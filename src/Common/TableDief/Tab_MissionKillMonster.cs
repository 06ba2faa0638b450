/*
 * Parses a kill-target row keyed by Index. The row holds a text column, three monster id and count
 * pairs, and team and reward settings. Load parses everything or, in delayed mode, stores the row
 * and its key. Init then fills the remaining fields and clears the text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MissionKillMonster : IDataUnit
    {
        public int Index;
        /// <summary>
        /// Taken from column 1 as raw text with no parsing, so an empty column gives an empty
        /// string rather than an error.
        /// </summary>
        public string MonsterName;
        public List<int> MonsterDataIDList = new List<int>();
        public List<int> MonsterCountList = new List<int>();
        public bool IsTeamKill;
        public int HelpWeakReward;
        public int HelpWeakRewardMax;
        public int TargetFlag;

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Index = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] fieldArray = dataRow.Split(new char[] {'\t'});
            Index = int.Parse(fieldArray[0]);
            MonsterName = fieldArray[1];
            // The pairs sit in columns 2 and 3, 4 and 5, and 6 and 7. For example, 3005 then 10 in
            // columns 2 and 3 give MonsterDataIDList[0] = 3005 and MonsterCountList[0] = 10, so
            // both lists stay aligned by index.
            MonsterDataIDList.Add(int.Parse(fieldArray[2]));
            MonsterCountList.Add(int.Parse(fieldArray[3]));
            MonsterDataIDList.Add(int.Parse(fieldArray[4]));
            MonsterCountList.Add(int.Parse(fieldArray[5]));
            MonsterDataIDList.Add(int.Parse(fieldArray[6]));
            MonsterCountList.Add(int.Parse(fieldArray[7]));
            IsTeamKill = (fieldArray[8].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            HelpWeakReward = int.Parse(fieldArray[9]);
            HelpWeakRewardMax = int.Parse(fieldArray[10]);
            TargetFlag = int.Parse(fieldArray[11]);
            mIsInit = true;
        }

        public int GetId()
        {
            return Index;
        }

        private void Init()
        {
            string[] fieldArray = dataRow.Split(new char[] { '\t' });
            MonsterName = fieldArray[1];
            MonsterDataIDList.Add(int.Parse(fieldArray[2]));
            MonsterCountList.Add(int.Parse(fieldArray[3]));
            MonsterDataIDList.Add(int.Parse(fieldArray[4]));
            MonsterCountList.Add(int.Parse(fieldArray[5]));
            MonsterDataIDList.Add(int.Parse(fieldArray[6]));
            MonsterCountList.Add(int.Parse(fieldArray[7]));
            IsTeamKill = (fieldArray[8].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            HelpWeakReward = int.Parse(fieldArray[9]);
            HelpWeakRewardMax = int.Parse(fieldArray[10]);
            TargetFlag = int.Parse(fieldArray[11]);
            mIsInit = true;

            dataRow = string.Empty;
        }
    }
}
