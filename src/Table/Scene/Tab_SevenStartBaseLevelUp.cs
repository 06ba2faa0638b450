/*
 * Parses a tab-separated row into an id, a cost item id and count, and three attribute id and
 * value pairs. Load parses all nine columns at once. Under DataProvider.IsDelayLoad it instead
 * keeps the row and reads only the id, leaving Init to fill the rest and release the row.
 */
using Shark;
using System;
using System.Collections.Generic;

namespace Shark {
    public class Tab_SevenStartBaseLevelUp : IDataUnit {
        public int Id;
        public int CostItemId;
        public int CostItemCount;
        /// <summary>
        /// AttrIdList[i] pairs with AttrValueList[i]: columns 3 and 4 give index 0, columns 5 and 6
        /// index 1, and columns 7 and 8 index 2.
        /// </summary>
        public List<int> AttrIdList = new List<int>();
        public List<int> AttrValueList = new List<int>();
        private string dataRow = string.Empty;

        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // Only the leading id is parsed here; the cost fields stay 0 and both lists stay
                // empty until Init.
                this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                string[] lines = dataRow.Split('\t');
                this.Id = int.Parse(lines[0]);
                this.CostItemId = int.Parse(lines[1]);
                this.CostItemCount = int.Parse(lines[2]);
                // Add appends without clearing, so a single full parse yields three entries per
                // list.
                this.AttrIdList.Add(int.Parse(lines[3]));
                this.AttrValueList.Add(int.Parse(lines[4]));
                this.AttrIdList.Add(int.Parse(lines[5]));
                this.AttrValueList.Add(int.Parse(lines[6]));
                this.AttrIdList.Add(int.Parse(lines[7]));
                this.AttrValueList.Add(int.Parse(lines[8]));
                this.mIsInit = true;
            }
        }

        public int GetId() {
            return this.Id;
        }

        private void Init() {
            string[] lines = this.dataRow.Split('\t');
            this.CostItemId = int.Parse(lines[1]);
            this.CostItemCount = int.Parse(lines[2]);
            this.AttrIdList.Add(int.Parse(lines[3]));
            this.AttrValueList.Add(int.Parse(lines[4]));
            this.AttrIdList.Add(int.Parse(lines[5]));
            this.AttrValueList.Add(int.Parse(lines[6]));
            this.AttrIdList.Add(int.Parse(lines[7]));
            this.AttrValueList.Add(int.Parse(lines[8]));
            this.mIsInit = true;
            // Emptying the stored row releases it once its values are parsed.
            this.dataRow = string.Empty;
        }

        private bool mIsInit = false;
    }
}
