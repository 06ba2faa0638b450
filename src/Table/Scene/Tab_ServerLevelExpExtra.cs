/*
 * Parses a tab-separated row into an id and two sets of three paired server level limits and extra
 * rates, the second set for HuaShen. Columns 1–6 alternate between ServerLevelLimitList and
 * ExtarRateList. Columns 7–12 alternate the same way between the two HuaShen lists. Under
 * DataProvider.IsDelayLoad, Load stores the row and reads only the id, and Init later appends the
 * list entries and drops the row; otherwise Load parses all thirteen columns directly.
 */
using Shark;
using System;
using System.Collections.Generic;

namespace Shark {
    public class Tab_ServerLevelExpExtra : IDataUnit {
        public int ID;
        /// <summary>
        /// Index i here pairs with index i of ExtarRateList, e.g. columns 3 and 4 both land at
        /// index 1.
        /// </summary>
        public List<int> ServerLevelLimitList = new List<int>();
        public List<int> ExtarRateList = new List<int>();
        /// <summary>
        /// Uses the same pairing as the first two lists, drawn from columns 7 through 12: columns 9
        /// and 10 both land at index 1.
        /// </summary>
        public List<int> HuaShenServerLevelLimitList = new List<int>();
        public List<int> HuaShenExtarRateList = new List<int>();
        private string dataRow = string.Empty;

        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // In delayed mode only the id is set; all four lists stay empty until Init runs.
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                string[] lines = dataRow.Split('\t');
                this.ID = int.Parse(lines[0]);
                // The lists are only appended to, so one full parse leaves exactly three entries
                // in each.
                this.ServerLevelLimitList.Add(int.Parse(lines[1]));
                this.ExtarRateList.Add(int.Parse(lines[2]));
                this.ServerLevelLimitList.Add(int.Parse(lines[3]));
                this.ExtarRateList.Add(int.Parse(lines[4]));
                this.ServerLevelLimitList.Add(int.Parse(lines[5]));
                this.ExtarRateList.Add(int.Parse(lines[6]));
                this.HuaShenServerLevelLimitList.Add(int.Parse(lines[7]));
                this.HuaShenExtarRateList.Add(int.Parse(lines[8]));
                this.HuaShenServerLevelLimitList.Add(int.Parse(lines[9]));
                this.HuaShenExtarRateList.Add(int.Parse(lines[10]));
                this.HuaShenServerLevelLimitList.Add(int.Parse(lines[11]));
                this.HuaShenExtarRateList.Add(int.Parse(lines[12]));
                this.mIsInit = true;
            }
        }

        public int GetId() {
            return this.ID;
        }

        private void Init() {
            string[] lines = this.dataRow.Split('\t');
            this.ServerLevelLimitList.Add(int.Parse(lines[1]));
            this.ExtarRateList.Add(int.Parse(lines[2]));
            this.ServerLevelLimitList.Add(int.Parse(lines[3]));
            this.ExtarRateList.Add(int.Parse(lines[4]));
            this.ServerLevelLimitList.Add(int.Parse(lines[5]));
            this.ExtarRateList.Add(int.Parse(lines[6]));
            this.HuaShenServerLevelLimitList.Add(int.Parse(lines[7]));
            this.HuaShenExtarRateList.Add(int.Parse(lines[8]));
            this.HuaShenServerLevelLimitList.Add(int.Parse(lines[9]));
            this.HuaShenExtarRateList.Add(int.Parse(lines[10]));
            this.HuaShenServerLevelLimitList.Add(int.Parse(lines[11]));
            this.HuaShenExtarRateList.Add(int.Parse(lines[12]));
            this.mIsInit = true;
            // Emptying the stored row releases it after its columns are parsed.
            this.dataRow = string.Empty;
        }

        private bool mIsInit = false;
    }
}
