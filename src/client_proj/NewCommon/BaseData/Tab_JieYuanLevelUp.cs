/*
 * Turns a 21-column tab-separated row into two experience values and ten paired attribute entries.
 * Load either parses all columns or, when DataProvider.IsDelayLoad is set, only ID, leaving Init
 * to parse the rest from dataRow later. Both paths must use identical column indexes.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Shark
{
    public class Tab_JieYuanLevelUp : IDataUnit
    {
        public int Id;
        public int ExpByTime;
        public int ExpNeed;
        public List<int> AttrIdList = new List<int>();
        public List<int> AttrValueList = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the leading ID is parsed. The attribute lists stay empty, and a row with no
                // tab throws ArgumentOutOfRangeException.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs columns 0 to 20. Fewer columns throw IndexOutOfRangeException, and
                // a blank numeric cell throws FormatException.
                string[] tokens = dataRow.Split('\t');
                Id = int.Parse(tokens[0]);
                ExpByTime = int.Parse(tokens[1]);
                ExpNeed = int.Parse(tokens[2]);
                // Columns 3 to 20 alternate ID and value, giving nine pairs aligned by index:
                // columns 3 and 4 go to index 0, and columns 19 and 20 to index 8. Each list
                // always ends with nine entries.
                AttrIdList.Add(int.Parse(tokens[3]));
                AttrValueList.Add(int.Parse(tokens[4]));
                AttrIdList.Add(int.Parse(tokens[5]));
                AttrValueList.Add(int.Parse(tokens[6]));
                AttrIdList.Add(int.Parse(tokens[7]));
                AttrValueList.Add(int.Parse(tokens[8]));
                AttrIdList.Add(int.Parse(tokens[9]));
                AttrValueList.Add(int.Parse(tokens[10]));
                AttrIdList.Add(int.Parse(tokens[11]));
                AttrValueList.Add(int.Parse(tokens[12]));
                AttrIdList.Add(int.Parse(tokens[13]));
                AttrValueList.Add(int.Parse(tokens[14]));
                AttrIdList.Add(int.Parse(tokens[15]));
                AttrValueList.Add(int.Parse(tokens[16]));
                AttrIdList.Add(int.Parse(tokens[17]));
                AttrValueList.Add(int.Parse(tokens[18]));
                AttrIdList.Add(int.Parse(tokens[19]));
                AttrValueList.Add(int.Parse(tokens[20]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Parses columns 1 to 20 from the stored row, then clears dataRow.
            string[] tokens = dataRow.Split('\t');
            ExpByTime = int.Parse(tokens[1]);
            ExpNeed = int.Parse(tokens[2]);
            AttrIdList.Add(int.Parse(tokens[3]));
            AttrValueList.Add(int.Parse(tokens[4]));
            AttrIdList.Add(int.Parse(tokens[5]));
            AttrValueList.Add(int.Parse(tokens[6]));
            AttrIdList.Add(int.Parse(tokens[7]));
            AttrValueList.Add(int.Parse(tokens[8]));
            AttrIdList.Add(int.Parse(tokens[9]));
            AttrValueList.Add(int.Parse(tokens[10]));
            AttrIdList.Add(int.Parse(tokens[11]));
            AttrValueList.Add(int.Parse(tokens[12]));
            AttrIdList.Add(int.Parse(tokens[13]));
            AttrValueList.Add(int.Parse(tokens[14]));
            AttrIdList.Add(int.Parse(tokens[15]));
            AttrValueList.Add(int.Parse(tokens[16]));
            AttrIdList.Add(int.Parse(tokens[17]));
            AttrValueList.Add(int.Parse(tokens[18]));
            AttrIdList.Add(int.Parse(tokens[19]));
            AttrValueList.Add(int.Parse(tokens[20]));
            mIsInit = true;
            dataRow = string.Empty;
        }

        /// <summary>
        /// Raw row held between a delayed Load and Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Set once the full row has been parsed.
        /// </summary>
        private bool mIsInit = false;
    }
}
