/*
 * Reads a 13-column tab-separated row into an ID and six item ID/count pairs. The pairs sit side
 * by side after the ID, and each pair is split across two parallel lists, so entry i of ItemIDList
 * goes with entry i of ItemCountList. Load fills everything at once unless
 * DataProvider.IsDelayLoad defers the pairs to Init.
 */
namespace Shark
{
    using System.Collections.Generic;
    using UnityEngine;

    public class Tab_MarryShowItem : IDataUnit
    {
        public int ID;
        /// <summary>
        /// Runs parallel to ItemCountList. Both grow by one entry per pair, so their counts match
        /// after a parse.
        /// </summary>
        public List<int> ItemIDList = new List<int>();
        public List<int> ItemCountList = new List<int>();
        
        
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
            // Pair i comes from columns 1+2i and 2+2i, so pair 0 uses columns 1 and 2 and pair 5
            // uses columns 11 and 12.
            ItemIDList.Add(int.Parse(rows[1]));
            ItemCountList.Add(int.Parse(rows[2]));
            ItemIDList.Add(int.Parse(rows[3]));
            ItemCountList.Add(int.Parse(rows[4]));
            ItemIDList.Add(int.Parse(rows[5]));
            ItemCountList.Add(int.Parse(rows[6]));
            ItemIDList.Add(int.Parse(rows[7]));
            ItemCountList.Add(int.Parse(rows[8]));
            ItemIDList.Add(int.Parse(rows[9]));
            ItemCountList.Add(int.Parse(rows[10]));
            ItemIDList.Add(int.Parse(rows[11]));
            ItemCountList.Add(int.Parse(rows[12]));
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Appends the six pairs from the kept row in the same order as Load, marks the record
        /// parsed and drops the text.
        /// </summary>
        void Init()
        {
            string[] rows = dataRow.Split('\t');
            ItemIDList.Add(int.Parse(rows[1]));
            ItemCountList.Add(int.Parse(rows[2]));
            ItemIDList.Add(int.Parse(rows[3]));
            ItemCountList.Add(int.Parse(rows[4]));
            ItemIDList.Add(int.Parse(rows[5]));
            ItemCountList.Add(int.Parse(rows[6]));
            ItemIDList.Add(int.Parse(rows[7]));
            ItemCountList.Add(int.Parse(rows[8]));
            ItemIDList.Add(int.Parse(rows[9]));
            ItemCountList.Add(int.Parse(rows[10]));
            ItemIDList.Add(int.Parse(rows[11]));
            ItemCountList.Add(int.Parse(rows[12]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_MarryShowItemProvider : DataInstance<Tab_MarryShowItem>
    {
    }
}
