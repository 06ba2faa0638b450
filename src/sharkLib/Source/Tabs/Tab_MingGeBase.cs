/*
 * Parses a 12-column tab-separated row into a record with a name, three attribute ID/value pairs
 * and item and money requirements. The three attribute IDs come first as a block, then the three
 * values, so AttrIdList[i] and AttrValueList[i] come from columns 2+i and 5+i. Load parses all
 * columns unless DataProvider.IsDelayLoad defers them to Init.
 */
namespace Shark
{
    using System.Collections.Generic;
    using UnityEngine;

    public class Tab_MingGeBase : IDataUnit
    {
        public int ID;
        public string Name;
        /// <summary>
        /// Gets three entries per parse, and index i pairs with AttrValueList[i].
        /// </summary>
        public List<int> AttrIdList = new List<int>();
        public List<int> AttrValueList = new List<int>();
        public int NeedItemId;
        public int NeedItemCount;
        public int NeedMoneyType;
        public int NeedMoneyCount;
        
        
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] rows = dataRow.Split('\t');        
            ID = int.Parse(rows[0]);
            Name = rows[1];
            AttrIdList.Add(int.Parse(rows[2]));
            AttrIdList.Add(int.Parse(rows[3]));
            AttrIdList.Add(int.Parse(rows[4]));
            AttrValueList.Add(int.Parse(rows[5]));
            AttrValueList.Add(int.Parse(rows[6]));
            AttrValueList.Add(int.Parse(rows[7]));
            // The requirement cells follow the attribute blocks in columns 8 to 11.
            NeedItemId = int.Parse(rows[8]);
            NeedItemCount = int.Parse(rows[9]);
            NeedMoneyType = int.Parse(rows[10]);
            NeedMoneyCount = int.Parse(rows[11]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Re-parses columns 1 to 11 of the stored row in Load's order, then clears it.
        /// </summary>
        void Init()
        {
            string[] rows = dataRow.Split('\t');
            Name = rows[1];
            AttrIdList.Add(int.Parse(rows[2]));
            AttrIdList.Add(int.Parse(rows[3]));
            AttrIdList.Add(int.Parse(rows[4]));
            AttrValueList.Add(int.Parse(rows[5]));
            AttrValueList.Add(int.Parse(rows[6]));
            AttrValueList.Add(int.Parse(rows[7]));
            NeedItemId = int.Parse(rows[8]);
            NeedItemCount = int.Parse(rows[9]);
            NeedMoneyType = int.Parse(rows[10]);
            NeedMoneyCount = int.Parse(rows[11]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_MingGeBaseProvider : DataInstance<Tab_MingGeBase>
    {
    }
}
