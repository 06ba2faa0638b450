/*
 * Reads an eight-column tab-separated row into a minimum level and three attribute pairs. Delayed
 * mode parses only ID in Load, and Init reads the rest from dataRow.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Shark
{
    public class Tab_JieYuanSlotResonance : IDataUnit
    {
        public int ID;
        public int MinLevel;
        public List<int> AttrIDList = new List<int>();
        public List<int> AttrValueList = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab throws ArgumentOutOfRangeException here.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs columns 0 to 7.
                string[] tokens = dataRow.Split('\t');
                ID = int.Parse(tokens[0]);
                MinLevel = int.Parse(tokens[1]);
                // Columns 2 to 7 alternate ID and value, so each list gets three entries aligned
                // by index: columns 2 and 3 go to index 0, and columns 6 and 7 to index 2.
                AttrIDList.Add(int.Parse(tokens[2]));
                AttrValueList.Add(int.Parse(tokens[3]));
                AttrIDList.Add(int.Parse(tokens[4]));
                AttrValueList.Add(int.Parse(tokens[5]));
                AttrIDList.Add(int.Parse(tokens[6]));
                AttrValueList.Add(int.Parse(tokens[7]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Parses columns 1 to 7 from the stored row, then clears dataRow.
            string[] tokens = dataRow.Split('\t');
            MinLevel = int.Parse(tokens[1]);
            AttrIDList.Add(int.Parse(tokens[2]));
            AttrValueList.Add(int.Parse(tokens[3]));
            AttrIDList.Add(int.Parse(tokens[4]));
            AttrValueList.Add(int.Parse(tokens[5]));
            AttrIDList.Add(int.Parse(tokens[6]));
            AttrValueList.Add(int.Parse(tokens[7]));
            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
