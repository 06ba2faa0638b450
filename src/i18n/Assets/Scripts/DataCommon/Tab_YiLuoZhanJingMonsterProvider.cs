/*
 * Parses one tab-separated row into a Tab_YiLuoZhanJingMonster record: an ID followed by
 * twenty-four role-base ids in RoleBaseIdList. Tab_YiLuoZhanJingMonsterProvider is the
 * DataInstance over that type. DataProvider.IsDelayLoad selects between two paths. Load either
 * stores the raw row and parses only the ID, leaving the list empty until Init reads the stored
 * row, or parses all twenty-five columns straight away. Both paths append columns 1 to 24 in
 * order, so list index i holds column i+1.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_YiLuoZhanJingMonster : IDataUnit
    {
        public int ID;
        /// <summary>
        /// The list starts empty for each instance. After a full parse it has 24 entries:
        /// RoleBaseIdList[0] is column 1 and RoleBaseIdList[23] is column 24. Every parsed value is
        /// stored, with nothing filtered out.
        /// </summary>
        public List<int> RoleBaseIdList = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // In delay mode only the text before the first tab is converted. A row beginning
                // with "30" and a tab yields ID 30 and an empty list.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least 25 columns (indexes 0 to 24). A shorter row throws
                // IndexOutOfRangeException partway through, and the entries already appended stay
                // in the list.
                string[] words = dataRow.Split('\t');
                ID = int.Parse(words[0]);
                RoleBaseIdList.Add(int.Parse(words[1]));
                RoleBaseIdList.Add(int.Parse(words[2]));
                RoleBaseIdList.Add(int.Parse(words[3]));
                RoleBaseIdList.Add(int.Parse(words[4]));
                RoleBaseIdList.Add(int.Parse(words[5]));
                RoleBaseIdList.Add(int.Parse(words[6]));
                RoleBaseIdList.Add(int.Parse(words[7]));
                RoleBaseIdList.Add(int.Parse(words[8]));
                RoleBaseIdList.Add(int.Parse(words[9]));
                RoleBaseIdList.Add(int.Parse(words[10]));
                RoleBaseIdList.Add(int.Parse(words[11]));
                RoleBaseIdList.Add(int.Parse(words[12]));
                RoleBaseIdList.Add(int.Parse(words[13]));
                RoleBaseIdList.Add(int.Parse(words[14]));
                RoleBaseIdList.Add(int.Parse(words[15]));
                RoleBaseIdList.Add(int.Parse(words[16]));
                RoleBaseIdList.Add(int.Parse(words[17]));
                RoleBaseIdList.Add(int.Parse(words[18]));
                RoleBaseIdList.Add(int.Parse(words[19]));
                RoleBaseIdList.Add(int.Parse(words[20]));
                RoleBaseIdList.Add(int.Parse(words[21]));
                RoleBaseIdList.Add(int.Parse(words[22]));
                RoleBaseIdList.Add(int.Parse(words[23]));
                RoleBaseIdList.Add(int.Parse(words[24]));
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
        /// Splits the whole stored row again and takes columns 1 to 24, skipping column 0 because
        /// Load already set ID. Afterwards mIsInit marks the record as fully parsed and dataRow is
        /// reset to an empty string.
        /// </summary>
        private void Init()
        {
            string[] words = dataRow.Split('\t');

                RoleBaseIdList.Add(int.Parse(words[1]));
                RoleBaseIdList.Add(int.Parse(words[2]));
                RoleBaseIdList.Add(int.Parse(words[3]));
                RoleBaseIdList.Add(int.Parse(words[4]));
                RoleBaseIdList.Add(int.Parse(words[5]));
                RoleBaseIdList.Add(int.Parse(words[6]));
                RoleBaseIdList.Add(int.Parse(words[7]));
                RoleBaseIdList.Add(int.Parse(words[8]));
                RoleBaseIdList.Add(int.Parse(words[9]));
                RoleBaseIdList.Add(int.Parse(words[10]));
                RoleBaseIdList.Add(int.Parse(words[11]));
                RoleBaseIdList.Add(int.Parse(words[12]));
                RoleBaseIdList.Add(int.Parse(words[13]));
                RoleBaseIdList.Add(int.Parse(words[14]));
                RoleBaseIdList.Add(int.Parse(words[15]));
                RoleBaseIdList.Add(int.Parse(words[16]));
                RoleBaseIdList.Add(int.Parse(words[17]));
                RoleBaseIdList.Add(int.Parse(words[18]));
                RoleBaseIdList.Add(int.Parse(words[19]));
                RoleBaseIdList.Add(int.Parse(words[20]));
                RoleBaseIdList.Add(int.Parse(words[21]));
                RoleBaseIdList.Add(int.Parse(words[22]));
                RoleBaseIdList.Add(int.Parse(words[23]));
                RoleBaseIdList.Add(int.Parse(words[24]));
                mIsInit = true;
                dataRow = string.Empty;
        }


    }
    public class Tab_YiLuoZhanJingMonsterProvider : DataInstance<Tab_YiLuoZhanJingMonster>
    {
    }
}
