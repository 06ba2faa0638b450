/*
 * Parses a sixteen-column tab-separated row into a mission sub-class record. Twelve mission IDs
 * from columns 3 to 14 fill MissionIDList, and the activity ID comes from column 15. Load either
 * parses every column or, when DataProvider.IsDelayLoad is set, keeps the row and parses only the
 * ID. In the second case the private Init parses the remaining columns from the saved row and then
 * clears it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Tab_ActWanGuMissionSubClass  (自动生成).
    /// </summary>
    public class Tab_ActWanGuMissionSubClass : IDataUnit
    {
        public int ID;               // ID
        public string Name;          // 子类名字
        public int Type;             // 类型
        /// <summary>
        /// MissionIDList[k] comes from column k+3. For example, index 11 comes from column 14, the
        /// last mission column before ActWanGuId.
        /// </summary>
        public List<int> MissionIDList = new List<int>();
        public int ActWanGuId;       // 成就活动ID

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is taken from the text before the first tab, and the whole row is kept
                // unchanged for Init.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least sixteen cells, or reading array[15] throws
                // IndexOutOfRangeException.
                string[] array = dataRow.Split('\t');
                ID = int.Parse(array[0]);
                Name = array[1];
                Type = int.Parse(array[2]);
                // Each Add appends, so a single load yields exactly twelve entries, and zeros in
                // the row are kept as entries rather than skipped.
                MissionIDList.Add(int.Parse(array[3]));
                MissionIDList.Add(int.Parse(array[4]));
                MissionIDList.Add(int.Parse(array[5]));
                MissionIDList.Add(int.Parse(array[6]));
                MissionIDList.Add(int.Parse(array[7]));
                MissionIDList.Add(int.Parse(array[8]));
                MissionIDList.Add(int.Parse(array[9]));
                MissionIDList.Add(int.Parse(array[10]));
                MissionIDList.Add(int.Parse(array[11]));
                MissionIDList.Add(int.Parse(array[12]));
                MissionIDList.Add(int.Parse(array[13]));
                MissionIDList.Add(int.Parse(array[14]));
                ActWanGuId = int.Parse(array[15]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Init repeats the eager parse except for column 0, which the delayed Load already
            // read, and it empties dataRow afterwards.
            string[] array = dataRow.Split('\t');
            Name = array[1];
            Type = int.Parse(array[2]);
            MissionIDList.Add(int.Parse(array[3]));
            MissionIDList.Add(int.Parse(array[4]));
            MissionIDList.Add(int.Parse(array[5]));
            MissionIDList.Add(int.Parse(array[6]));
            MissionIDList.Add(int.Parse(array[7]));
            MissionIDList.Add(int.Parse(array[8]));
            MissionIDList.Add(int.Parse(array[9]));
            MissionIDList.Add(int.Parse(array[10]));
            MissionIDList.Add(int.Parse(array[11]));
            MissionIDList.Add(int.Parse(array[12]));
            MissionIDList.Add(int.Parse(array[13]));
            MissionIDList.Add(int.Parse(array[14]));
            ActWanGuId = int.Parse(array[15]);
            mIsInit = true;
            dataRow = string.Empty;
        }

        string dataRow = string.Empty;
        bool mIsInit = false;
    }
}
