/*
 * Maps a 13-column tab-separated row onto an ID, a text key, a quality value and paired attribute
 * lists. In delayed mode Load parses only ID and stores the row, and Init parses the remaining
 * columns later. The eager branch and Init must keep identical column positions.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Shark
{
    public class Tab_JiBanAttrLevelUp : IDataUnit
    {
        public int ID;
        public string JiBanID;
        public int Quality;
        public List<int> AttrTypeList = new List<int>();
        public List<int> AttrValueList = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab; a row with no tab throws
                // ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs columns 0 to 12. JiBanID (column 1) is kept as a string rather
                // than parsed as a number.
                string[] tokens = dataRow.Split('\t');
                ID = int.Parse(tokens[0]);
                JiBanID = tokens[1];
                Quality = int.Parse(tokens[2]);
                // Columns 3 to 12 alternate type and value, giving five pairs that line up by
                // index. For example, 1,50,2,30 at columns 3 to 6 give AttrTypeList [1,2,...] and
                // AttrValueList [50,30,...].
                AttrTypeList.Add(int.Parse(tokens[3]));
                AttrValueList.Add(int.Parse(tokens[4]));
                AttrTypeList.Add(int.Parse(tokens[5]));
                AttrValueList.Add(int.Parse(tokens[6]));
                AttrTypeList.Add(int.Parse(tokens[7]));
                AttrValueList.Add(int.Parse(tokens[8]));
                AttrTypeList.Add(int.Parse(tokens[9]));
                AttrValueList.Add(int.Parse(tokens[10]));
                AttrTypeList.Add(int.Parse(tokens[11]));
                AttrValueList.Add(int.Parse(tokens[12]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Parses columns 1 to 12 from the stored row, then clears it.
            string[] tokens = dataRow.Split('\t');
            JiBanID = tokens[1];
            Quality = int.Parse(tokens[2]);
            AttrTypeList.Add(int.Parse(tokens[3]));
            AttrValueList.Add(int.Parse(tokens[4]));
            AttrTypeList.Add(int.Parse(tokens[5]));
            AttrValueList.Add(int.Parse(tokens[6]));
            AttrTypeList.Add(int.Parse(tokens[7]));
            AttrValueList.Add(int.Parse(tokens[8]));
            AttrTypeList.Add(int.Parse(tokens[9]));
            AttrValueList.Add(int.Parse(tokens[10]));
            AttrTypeList.Add(int.Parse(tokens[11]));
            AttrValueList.Add(int.Parse(tokens[12]));
            mIsInit = true;
            dataRow = string.Empty;
        }

        /// <summary>
        /// Raw row held only between a delayed Load and Init.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
