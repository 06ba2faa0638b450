/*
 * Maps a seven-column tab-separated row onto an ID and three attribute pairs. Delayed mode stores
 * the row and parses only ID, and Init parses the remaining columns later.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Shark
{
    public class Tab_JieYuanSuit : IDataUnit
    {
        public int ID;
        public List<int> AttrIdList = new List<int>();
        public List<int> AttrValueList = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the ID only; a row without a tab throws ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs columns 0 to 6; missing columns throw IndexOutOfRangeException.
                string[] tokens = dataRow.Split('\t');
                ID = int.Parse(tokens[0]);
                // Columns 1 to 6 alternate ID and value, giving three pairs: columns 1 and 2 go to
                // index 0, and columns 5 and 6 to index 2.
                AttrIdList.Add(int.Parse(tokens[1]));
                AttrValueList.Add(int.Parse(tokens[2]));
                AttrIdList.Add(int.Parse(tokens[3]));
                AttrValueList.Add(int.Parse(tokens[4]));
                AttrIdList.Add(int.Parse(tokens[5]));
                AttrValueList.Add(int.Parse(tokens[6]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Parses columns 1 to 6 from the stored row, then clears dataRow and sets mIsInit.
            string[] tokens = dataRow.Split('\t');
            AttrIdList.Add(int.Parse(tokens[1]));
            AttrValueList.Add(int.Parse(tokens[2]));
            AttrIdList.Add(int.Parse(tokens[3]));
            AttrValueList.Add(int.Parse(tokens[4]));
            AttrIdList.Add(int.Parse(tokens[5]));
            AttrValueList.Add(int.Parse(tokens[6]));
            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
