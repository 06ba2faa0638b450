/*
 * Parses a tab-separated row, keyed by scene id, into three paired entries of a day gap and a
 * mirror count. Under DataProvider.IsDelayLoad the row is stored so that Init can finish the parse
 * later; otherwise Load parses it at once.
 */
using Shark;
using System;
using System.Collections.Generic;

namespace Shark {
    public class Tab_SceneMirror : IDataUnit {
        public int SceneID;
        /// <summary>
        /// DayGapList[i] pairs with MirrorCountList[i] from adjacent columns: columns 1, 3 and 5
        /// feed this list and 2, 4 and 6 the other, so index 1 holds columns 3 and 4.
        /// </summary>
        public List<int> DayGapList = new List<int>();
        public List<int> MirrorCountList = new List<int>();
        private string dataRow = string.Empty;

        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // Only the id is read here, so both lists stay empty until Init runs.
                this.SceneID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                string[] lines = dataRow.Split('\t');
                this.SceneID = int.Parse(lines[0]);
                // Add appends without clearing, so one full parse leaves exactly three entries in
                // each list.
                this.DayGapList.Add(int.Parse(lines[1]));
                this.MirrorCountList.Add(int.Parse(lines[2]));
                this.DayGapList.Add(int.Parse(lines[3]));
                this.MirrorCountList.Add(int.Parse(lines[4]));
                this.DayGapList.Add(int.Parse(lines[5]));
                this.MirrorCountList.Add(int.Parse(lines[6]));
                this.mIsInit = true;
            }
        }

        public int GetId() {
            return this.SceneID;
        }

        private void Init() {
            string[] lines = this.dataRow.Split('\t');
            this.DayGapList.Add(int.Parse(lines[1]));
            this.MirrorCountList.Add(int.Parse(lines[2]));
            this.DayGapList.Add(int.Parse(lines[3]));
            this.MirrorCountList.Add(int.Parse(lines[4]));
            this.DayGapList.Add(int.Parse(lines[5]));
            this.MirrorCountList.Add(int.Parse(lines[6]));
            this.mIsInit = true;
            // Emptying the stored row releases the string once its columns are in the fields.
            this.dataRow = string.Empty;
        }

        private bool mIsInit = false;
    }
}
