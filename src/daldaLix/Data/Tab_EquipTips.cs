/*
 * Turns one tab-separated row into a record keyed by column 0, with seven integers in
 * AttrValueList and two more integer settings. When DataProvider.IsDelayLoad is set, Load parses
 * only the key and keeps the raw row in dataRow. Otherwise Load parses all ten columns at once.
 * Init parses columns 1 to 9 from the kept row and then empties dataRow. Tab_EquipTipsProvider
 * adds no members to DataInstance<Tab_EquipTips>.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_EquipTips : IDataUnit
    {
        public int Id;
        public List<int> AttrValueList = new List<int>();
        public int DiamondSet;
        public int DiamondVIPSet;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here; a row with no tab makes
                // IndexOf return -1, and Substring then throws.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] tmpstr = dataRow.Split('\t');
                Id = int.Parse(tmpstr[0]);
                // Columns 1 to 7 go into AttrValueList in order, so AttrValueList[0] comes from
                // column 1; a row with fewer than ten columns throws IndexOutOfRangeException.
                AttrValueList.Add(int.Parse(tmpstr[1]));
                AttrValueList.Add(int.Parse(tmpstr[2]));
                AttrValueList.Add(int.Parse(tmpstr[3]));
                AttrValueList.Add(int.Parse(tmpstr[4]));
                AttrValueList.Add(int.Parse(tmpstr[5]));
                AttrValueList.Add(int.Parse(tmpstr[6]));
                AttrValueList.Add(int.Parse(tmpstr[7]));
                DiamondSet = int.Parse(tmpstr[8]);
                DiamondVIPSet = int.Parse(tmpstr[9]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] tmpstr = dataRow.Split('\t');
            AttrValueList.Add(int.Parse(tmpstr[1]));
            AttrValueList.Add(int.Parse(tmpstr[2]));
            AttrValueList.Add(int.Parse(tmpstr[3]));
            AttrValueList.Add(int.Parse(tmpstr[4]));
            AttrValueList.Add(int.Parse(tmpstr[5]));
            AttrValueList.Add(int.Parse(tmpstr[6]));
            AttrValueList.Add(int.Parse(tmpstr[7]));
            DiamondSet = int.Parse(tmpstr[8]);
            DiamondVIPSet = int.Parse(tmpstr[9]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_EquipTipsProvider : DataInstance<Tab_EquipTips>
    {
    }
}
