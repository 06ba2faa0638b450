/*
 * Parses a tab-separated row of sixteen columns into an id, a name, an icon, an unlock level, an
 * item id and count, and ten special level values. Load does the whole parse when
 * DataProvider.IsDelayLoad is false. Otherwise it stores the row and reads just the id, and Init
 * later parses columns 1 to 15 from the stored row and clears it. GetId returns Id either way.
 */
using Shark;
using System;
using System.Collections.Generic;

namespace Shark {
    public class Tab_ShengLingBase : IDataUnit {
        public int Id;
        public string Name;
        public string Icon;
        public int UnlockLevel;
        public int ItemId;
        public int ItemCount;
        /// <summary>
        /// Holds ten values in column order: column 6 becomes index 0 and column 15 becomes index
        /// 9.
        /// </summary>
        public List<int> SpecialLevelList = new List<int>();
        private string dataRow = string.Empty;

        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // The id is the text before the first tab; a row without a tab makes Substring
                // throw.
                this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                // A row with fewer than sixteen columns makes the read of lines[15] throw
                // IndexOutOfRangeException, and a non-numeric number column makes int.Parse throw
                // FormatException.
                string[] lines = dataRow.Split('\t');
                this.Id = int.Parse(lines[0]);
                this.Name = lines[1];
                // Icon is kept as the raw column text.
                this.Icon = lines[2];
                this.UnlockLevel = int.Parse(lines[3]);
                this.ItemId = int.Parse(lines[4]);
                this.ItemCount = int.Parse(lines[5]);
                this.SpecialLevelList.Add(int.Parse(lines[6]));
                this.SpecialLevelList.Add(int.Parse(lines[7]));
                this.SpecialLevelList.Add(int.Parse(lines[8]));
                this.SpecialLevelList.Add(int.Parse(lines[9]));
                this.SpecialLevelList.Add(int.Parse(lines[10]));
                this.SpecialLevelList.Add(int.Parse(lines[11]));
                this.SpecialLevelList.Add(int.Parse(lines[12]));
                this.SpecialLevelList.Add(int.Parse(lines[13]));
                this.SpecialLevelList.Add(int.Parse(lines[14]));
                this.SpecialLevelList.Add(int.Parse(lines[15]));
                this.mIsInit = true;
            }
        }

        public int GetId() {
            return this.Id;
        }

        private void Init() {
            string[] lines = this.dataRow.Split('\t');
            this.Name = lines[1];
            this.Icon = lines[2];
            this.UnlockLevel = int.Parse(lines[3]);
            this.ItemId = int.Parse(lines[4]);
            this.ItemCount = int.Parse(lines[5]);
            this.SpecialLevelList.Add(int.Parse(lines[6]));
            this.SpecialLevelList.Add(int.Parse(lines[7]));
            this.SpecialLevelList.Add(int.Parse(lines[8]));
            this.SpecialLevelList.Add(int.Parse(lines[9]));
            this.SpecialLevelList.Add(int.Parse(lines[10]));
            this.SpecialLevelList.Add(int.Parse(lines[11]));
            this.SpecialLevelList.Add(int.Parse(lines[12]));
            this.SpecialLevelList.Add(int.Parse(lines[13]));
            this.SpecialLevelList.Add(int.Parse(lines[14]));
            this.SpecialLevelList.Add(int.Parse(lines[15]));
            this.mIsInit = true;
            // Clearing the stored row releases it once it has been parsed.
            this.dataRow = string.Empty;
        }

        private bool mIsInit = false;
    }
}
