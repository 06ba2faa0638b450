/*
 * Parses a twelve-column tab-separated row into a display entry with a name, an unlock level,
 * eight effect IDs and a showcase ID. When DataProvider.IsDelayLoad is set, Load keeps the row and
 * parses only ID, and the private Init later parses columns 1 to 11 and clears the row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Tab_ActivityShowBase  (自动生成).
    /// </summary>
    public class Tab_ActivityShowBase : IDataUnit
    {
        public int ID;               // 编号
        public string Name;          // 角色名称
        public int UnLockLevel;      // 解锁等级
        /// <summary>
        /// EffectIDList[k] comes from column k+3, so the list holds eight entries after one load.
        /// </summary>
        public List<int> EffectIDList = new List<int>();
        public int FakeObjShowId;    // 对象展示（贴图）

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here. A row with no tab makes
                // Substring throw ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] array = dataRow.Split('\t');
                ID = int.Parse(array[0]);
                // The name is copied verbatim and may be empty. The other cells must be integers
                // or int.Parse throws FormatException.
                Name = array[1];
                UnLockLevel = int.Parse(array[2]);
                EffectIDList.Add(int.Parse(array[3]));
                EffectIDList.Add(int.Parse(array[4]));
                EffectIDList.Add(int.Parse(array[5]));
                EffectIDList.Add(int.Parse(array[6]));
                EffectIDList.Add(int.Parse(array[7]));
                EffectIDList.Add(int.Parse(array[8]));
                EffectIDList.Add(int.Parse(array[9]));
                EffectIDList.Add(int.Parse(array[10]));
                // Column 11 comes right after the eighth effect column, so the row needs at least
                // twelve cells.
                FakeObjShowId = int.Parse(array[11]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Init needs the row that the delayed Load stored. It skips column 0 and empties
            // dataRow after parsing.
            string[] array = dataRow.Split('\t');
            Name = array[1];
            UnLockLevel = int.Parse(array[2]);
            EffectIDList.Add(int.Parse(array[3]));
            EffectIDList.Add(int.Parse(array[4]));
            EffectIDList.Add(int.Parse(array[5]));
            EffectIDList.Add(int.Parse(array[6]));
            EffectIDList.Add(int.Parse(array[7]));
            EffectIDList.Add(int.Parse(array[8]));
            EffectIDList.Add(int.Parse(array[9]));
            EffectIDList.Add(int.Parse(array[10]));
            FakeObjShowId = int.Parse(array[11]);
            mIsInit = true;
            dataRow = string.Empty;
        }

        string dataRow = string.Empty;
        bool mIsInit = false;
    }
}
