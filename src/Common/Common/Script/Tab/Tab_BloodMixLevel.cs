/*
 * Turns a tab-separated row into the cost and four attribute id/value pairs of one blood-mix
 * level. It uses the same eager or delayed parse as the other table rows: Load reads all columns
 * or only the ID, and Init parses the rest from the stored row and releases it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_BloodMixLevel : IDataUnit
    {
        public int ID;
        public int CostItemID;
        public int CostItemCount;

        public List<int> AttrIdList = new List<int>();

        public List<int> AttrValueList = new List<int>();

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Rows need at least 11 columns; a shorter row makes the index access throw
                // IndexOutOfRangeException.
                string[] tokens = dataRow.Split('\t');

                ID = int.Parse(tokens[0]);
                CostItemID = int.Parse(tokens[1]);
                CostItemCount = int.Parse(tokens[2]);
                // AttrIdList and AttrValueList are filled alternately from columns 3/4, 5/6, 7/8
                // and 9/10, so both end with four entries and index i pairs an id with its value.
                AttrIdList.Add(int.Parse(tokens[3]));
                AttrValueList.Add(int.Parse(tokens[4]));
                AttrIdList.Add(int.Parse(tokens[5]));
                AttrValueList.Add(int.Parse(tokens[6]));
                AttrIdList.Add(int.Parse(tokens[7]));
                AttrValueList.Add(int.Parse(tokens[8]));
                AttrIdList.Add(int.Parse(tokens[9]));
                AttrValueList.Add(int.Parse(tokens[10]));
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
            string[] tokens = dataRow.Split('\t');

            CostItemID = int.Parse(tokens[1]);
            CostItemCount = int.Parse(tokens[2]);
            AttrIdList.Add(int.Parse(tokens[3]));
            AttrValueList.Add(int.Parse(tokens[4]));
            AttrIdList.Add(int.Parse(tokens[5]));
            AttrValueList.Add(int.Parse(tokens[6]));
            AttrIdList.Add(int.Parse(tokens[7]));
            AttrValueList.Add(int.Parse(tokens[8]));
            AttrIdList.Add(int.Parse(tokens[9]));
            AttrValueList.Add(int.Parse(tokens[10]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_BloodMixLevelProvider : DataInstance<Tab_BloodMixLevel>
    {
    }

}
