/*
 * Parses a nine-column tab-separated row into a mission class record. Five sub-class IDs from
 * columns 2 to 6 go into SubClassIDList in column order. When DataProvider.IsDelayLoad is set,
 * Load keeps the row and parses only the ID, and the private Init parses the remaining columns
 * later.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Tab_ActWanGuMissionClass  (自动生成).
    /// </summary>
    public class Tab_ActWanGuMissionClass : IDataUnit
    {
        public int ID;               // ID
        public string Name;          // 类型名字
        /// <summary>
        /// Appended in column order, so SubClassIDList[k] comes from column k+2 and the list holds
        /// five entries after one load.
        /// </summary>
        public List<int> SubClassIDList = new List<int>();
        public int ActWanGuId;       // 成就活动ID
        public int LimitDay;         // 是否判定成就生成开始时间

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab makes IndexOf return -1, and Substring then throws before
                // anything is stored for later.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] array = dataRow.Split('\t');
                ID = int.Parse(array[0]);
                // The name is taken as-is, and every other cell must be an integer or int.Parse
                // throws FormatException.
                Name = array[1];
                SubClassIDList.Add(int.Parse(array[2]));
                SubClassIDList.Add(int.Parse(array[3]));
                SubClassIDList.Add(int.Parse(array[4]));
                SubClassIDList.Add(int.Parse(array[5]));
                SubClassIDList.Add(int.Parse(array[6]));
                ActWanGuId = int.Parse(array[7]);
                LimitDay = int.Parse(array[8]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Init reads from the row saved by the delayed Load. It leaves ID unchanged and clears
            // dataRow when done.
            string[] array = dataRow.Split('\t');
            Name = array[1];
            SubClassIDList.Add(int.Parse(array[2]));
            SubClassIDList.Add(int.Parse(array[3]));
            SubClassIDList.Add(int.Parse(array[4]));
            SubClassIDList.Add(int.Parse(array[5]));
            SubClassIDList.Add(int.Parse(array[6]));
            ActWanGuId = int.Parse(array[7]);
            LimitDay = int.Parse(array[8]);
            mIsInit = true;
            dataRow = string.Empty;
        }

        string dataRow = string.Empty;
        bool mIsInit = false;
    }
}
