/*
 * Parses an eleven-column tab-separated row into level and item values plus two attribute lists.
 * Load does the full parse, or only ID when DataProvider.IsDelayLoad is set, in which case Init
 * parses the rest from dataRow using the same positions.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Shark
{
    public class Tab_JieSoulStone : IDataUnit
    {
        public int Id;
        public int Level;
        public int ItemID;
        public List<int> AttrIDList = new List<int>();
        public List<int> AttrList = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the leading ID only; a row without a tab throws
                // ArgumentOutOfRangeException.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs columns 0 to 10; missing columns throw IndexOutOfRangeException.
                string[] tokens = dataRow.Split('\t');
                Id = int.Parse(tokens[0]);
                Level = int.Parse(tokens[1]);
                ItemID = int.Parse(tokens[2]);
                // IDs come as one block (columns 3 to 6) and values as the next (columns 7 to 10)
                // rather than alternating, so columns 3 and 7 both land at index 0. For example,
                // 5,6,7,8,10,20,30,40 gives AttrIDList [5,6,7,8] and AttrList [10,20,30,40].
                AttrIDList.Add(int.Parse(tokens[3]));
                AttrIDList.Add(int.Parse(tokens[4]));
                AttrIDList.Add(int.Parse(tokens[5]));
                AttrIDList.Add(int.Parse(tokens[6]));
                AttrList.Add(int.Parse(tokens[7]));
                AttrList.Add(int.Parse(tokens[8]));
                AttrList.Add(int.Parse(tokens[9]));
                AttrList.Add(int.Parse(tokens[10]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Reads columns 1 to 10 from the stored row, then clears it and sets mIsInit.
            string[] tokens = dataRow.Split('\t');
            Level = int.Parse(tokens[1]);
            ItemID = int.Parse(tokens[2]);
            AttrIDList.Add(int.Parse(tokens[3]));
            AttrIDList.Add(int.Parse(tokens[4]));
            AttrIDList.Add(int.Parse(tokens[5]));
            AttrIDList.Add(int.Parse(tokens[6]));
            AttrList.Add(int.Parse(tokens[7]));
            AttrList.Add(int.Parse(tokens[8]));
            AttrList.Add(int.Parse(tokens[9]));
            AttrList.Add(int.Parse(tokens[10]));
            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
