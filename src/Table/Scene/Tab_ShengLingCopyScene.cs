/*
 * Parses a tab-separated row into an id, a role base attribute id, a name, a type, an unlock
 * level, six item ids and a drop box id. Load parses all twelve columns unless
 * DataProvider.IsDelayLoad is set. In that case it keeps the row and reads only the id, so that
 * Init can finish the parse and drop the row.
 */
using Shark;
using System;
using System.Collections.Generic;

namespace Shark {
    public class Tab_ShengLingCopyScene : IDataUnit {
        public int Id;
        public int RoleBaseAttrId;
        public string Name;
        public int Type;
        public int UnLockLevel;
        /// <summary>
        /// Filled from columns 5 through 10 in order, so column 5 becomes index 0 and column 10
        /// becomes index 5.
        /// </summary>
        public List<int> ItemList = new List<int>();
        public int DropBox;
        private string dataRow = string.Empty;

        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // With delayed loading only the id is set; Type, UnLockLevel, DropBox and ItemList
                // keep their defaults until Init.
                this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                string[] lines = dataRow.Split('\t');
                this.Id = int.Parse(lines[0]);
                this.RoleBaseAttrId = int.Parse(lines[1]);
                this.Name = lines[2];
                this.Type = int.Parse(lines[3]);
                this.UnLockLevel = int.Parse(lines[4]);
                this.ItemList.Add(int.Parse(lines[5]));
                this.ItemList.Add(int.Parse(lines[6]));
                this.ItemList.Add(int.Parse(lines[7]));
                this.ItemList.Add(int.Parse(lines[8]));
                this.ItemList.Add(int.Parse(lines[9]));
                this.ItemList.Add(int.Parse(lines[10]));
                // DropBox comes from column 11, the last one read, so the row needs at least
                // twelve columns.
                this.DropBox = int.Parse(lines[11]);
                this.mIsInit = true;
            }
        }

        public int GetId() {
            return this.Id;
        }

        private void Init() {
            string[] lines = this.dataRow.Split('\t');
            this.RoleBaseAttrId = int.Parse(lines[1]);
            this.Name = lines[2];
            this.Type = int.Parse(lines[3]);
            this.UnLockLevel = int.Parse(lines[4]);
            this.ItemList.Add(int.Parse(lines[5]));
            this.ItemList.Add(int.Parse(lines[6]));
            this.ItemList.Add(int.Parse(lines[7]));
            this.ItemList.Add(int.Parse(lines[8]));
            this.ItemList.Add(int.Parse(lines[9]));
            this.ItemList.Add(int.Parse(lines[10]));
            this.DropBox = int.Parse(lines[11]);
            this.mIsInit = true;
            // Emptying the stored row releases it after all columns are in the fields.
            this.dataRow = string.Empty;
        }

        private bool mIsInit = false;
    }
}
