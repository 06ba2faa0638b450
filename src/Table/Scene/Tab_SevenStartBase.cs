/*
 * Parses a tab-separated row into an id, a name, a sprite name, one passive skill entry with its
 * base and added values, and two battle power numbers. Load either reads all eight columns at once
 * or, under DataProvider.IsDelayLoad, keeps the raw row and only the id, leaving Init to finish
 * the parse.
 */
using Shark;
using System;
using System.Collections.Generic;

namespace Shark {
    public class Tab_SevenStartBase : IDataUnit {
        public int Id;
        public string Name;
        public string NameSprite;
        /// <summary>
        /// Each of the three passive lists receives a single element per parse, taken from columns
        /// 3, 4 and 5 respectively.
        /// </summary>
        public List<int> PassiveSkillList = new List<int>();
        public List<int> PassiveValueBaseList = new List<int>();
        public List<int> PassiveValueAddList = new List<int>();
        public int ActivateBattlePower;
        public int LevelBattlePower;
        private string dataRow = string.Empty;

        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // The id is everything before the first tab, e.g. "12\t..." gives 12; with no tab,
                // IndexOf returns -1 and Substring throws.
                this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                string[] lines = dataRow.Split('\t');
                this.Id = int.Parse(lines[0]);
                this.Name = lines[1];
                // Name and NameSprite are copied as raw column text, with no trimming or checks.
                this.NameSprite = lines[2];
                this.PassiveSkillList.Add(int.Parse(lines[3]));
                this.PassiveValueBaseList.Add(int.Parse(lines[4]));
                this.PassiveValueAddList.Add(int.Parse(lines[5]));
                this.ActivateBattlePower = int.Parse(lines[6]);
                this.LevelBattlePower = int.Parse(lines[7]);
                this.mIsInit = true;
            }
        }

        public int GetId() {
            return this.Id;
        }

        private void Init() {
            string[] lines = this.dataRow.Split('\t');
            this.Name = lines[1];
            this.NameSprite = lines[2];
            this.PassiveSkillList.Add(int.Parse(lines[3]));
            this.PassiveValueBaseList.Add(int.Parse(lines[4]));
            this.PassiveValueAddList.Add(int.Parse(lines[5]));
            this.ActivateBattlePower = int.Parse(lines[6]);
            this.LevelBattlePower = int.Parse(lines[7]);
            this.mIsInit = true;
            // Dropping the stored row frees it once the fields hold its values.
            this.dataRow = string.Empty;
        }

        private bool mIsInit = false;
    }
}
