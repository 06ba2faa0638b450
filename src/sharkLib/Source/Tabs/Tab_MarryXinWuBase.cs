/*
 * Loads one 23-column tab-separated row into a record with a name, level, step, experience, cost
 * fields and two sets of attribute ID/value pairs. The first four pairs are the ordinary
 * attributes and the next four are the special ones, and each pair is split across two parallel
 * lists whose entries match by index. Load parses all columns unless DataProvider.IsDelayLoad is
 * set, in which case only the ID is read and Init parses the rest from the kept row.
 */
namespace Shark
{
    using System.Collections.Generic;
    using UnityEngine;

    public class Tab_MarryXinWuBase : IDataUnit
    {
        public int ID;
        public string Name;
        public int Level;
        public int Step;
        public int Exp;
        public int PayItemID;
        public int QuickItemCount;
        /// <summary>
        /// Indexes match AttrValueList: entry i comes from column 7+2i and its value from column
        /// 8+2i.
        /// </summary>
        public List<int> AttrIDList = new List<int>();
        public List<int> AttrValueList = new List<int>();
        /// <summary>
        /// Pairs with SpectAttrValueList by index. Pair i reads columns 15+2i and 16+2i, so pair 3
        /// uses columns 21 and 22.
        /// </summary>
        public List<int> SpecAttrIDList = new List<int>();
        public List<int> SpectAttrValueList = new List<int>();
        
        
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab, and a row with no tab throws.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Needs at least 23 cells. A missing cell throws IndexOutOfRangeException, and an
            // empty numeric cell throws FormatException.
            string[] rows = dataRow.Split('\t');        
            ID = int.Parse(rows[0]);
            Name = rows[1];
            Level = int.Parse(rows[2]);
            Step = int.Parse(rows[3]);
            Exp = int.Parse(rows[4]);
            PayItemID = int.Parse(rows[5]);
            QuickItemCount = int.Parse(rows[6]);
            // The ordinary attribute pairs fill columns 7 to 14, with the ID before the value.
            AttrIDList.Add(int.Parse(rows[7]));
            AttrValueList.Add(int.Parse(rows[8]));
            AttrIDList.Add(int.Parse(rows[9]));
            AttrValueList.Add(int.Parse(rows[10]));
            AttrIDList.Add(int.Parse(rows[11]));
            AttrValueList.Add(int.Parse(rows[12]));
            AttrIDList.Add(int.Parse(rows[13]));
            AttrValueList.Add(int.Parse(rows[14]));
            // The special attribute pairs follow in columns 15 to 22, in the same ID-then-value
            // order.
            SpecAttrIDList.Add(int.Parse(rows[15]));
            SpectAttrValueList.Add(int.Parse(rows[16]));
            SpecAttrIDList.Add(int.Parse(rows[17]));
            SpectAttrValueList.Add(int.Parse(rows[18]));
            SpecAttrIDList.Add(int.Parse(rows[19]));
            SpectAttrValueList.Add(int.Parse(rows[20]));
            SpecAttrIDList.Add(int.Parse(rows[21]));
            SpectAttrValueList.Add(int.Parse(rows[22]));
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Repeats Load's parse from column 1 onward for a delayed row, then empties the kept text.
        /// </summary>
        void Init()
        {
            string[] rows = dataRow.Split('\t');
            Name = rows[1];
            Level = int.Parse(rows[2]);
            Step = int.Parse(rows[3]);
            Exp = int.Parse(rows[4]);
            PayItemID = int.Parse(rows[5]);
            QuickItemCount = int.Parse(rows[6]);
            AttrIDList.Add(int.Parse(rows[7]));
            AttrValueList.Add(int.Parse(rows[8]));
            AttrIDList.Add(int.Parse(rows[9]));
            AttrValueList.Add(int.Parse(rows[10]));
            AttrIDList.Add(int.Parse(rows[11]));
            AttrValueList.Add(int.Parse(rows[12]));
            AttrIDList.Add(int.Parse(rows[13]));
            AttrValueList.Add(int.Parse(rows[14]));
            SpecAttrIDList.Add(int.Parse(rows[15]));
            SpectAttrValueList.Add(int.Parse(rows[16]));
            SpecAttrIDList.Add(int.Parse(rows[17]));
            SpectAttrValueList.Add(int.Parse(rows[18]));
            SpecAttrIDList.Add(int.Parse(rows[19]));
            SpectAttrValueList.Add(int.Parse(rows[20]));
            SpecAttrIDList.Add(int.Parse(rows[21]));
            SpectAttrValueList.Add(int.Parse(rows[22]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_MarryXinWuBaseProvider : DataInstance<Tab_MarryXinWuBase>
    {
    }
}
