/*
 * Parses a tab-separated row into a Tab_ActivityObjectivesList record: a key, a name,
 * MaxObjectives and a list of 21 objective ids. Load parses all columns at once unless
 * DataProvider.IsDelayLoad is true. In that case Load keeps the row and reads only ID, and the
 * private Init then parses columns 1 through 23 with the same layout and clears the stored row.
 * Tab_ActivityObjectivesListProvider adds no members to DataInstance<Tab_ActivityObjectivesList>.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    #region Tab_ActivityObjectivesList
    public class Tab_ActivityObjectivesList : IDataUnit
    {
        public int      ID;    
        public string   Name;    
        public int      MaxObjectives;    
        /// <summary>
        /// Holds 21 entries after a full parse, with ObjIDList[k] taken from column 3 + k; for
        /// example, index 20 is column 23. MaxObjectives is read separately from column 2 and is
        /// not used to size this list.
        /// </summary>
        public List<int>   ObjIDList = new List<int>();  
        #region Load
        /// <summary>
        /// Set only by a delayed Load and emptied by Init once the fields are parsed.
        /// </summary>
        string dataRow = string.Empty;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // ID is the text before the first tab; with no tab, Substring throws
                // ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs columns 0 to 23. An empty numeric field throws FormatException, while Name
                // may be empty, and columns after 23 are ignored.
                String[] substr = dataRow.Split('\t');    
                ID = int.Parse(substr[0]);    
                Name = substr[1];    
                MaxObjectives = int.Parse(substr[2]);    
                ObjIDList.Add(int.Parse(substr[3]));    
                ObjIDList.Add(int.Parse(substr[4]));    
                ObjIDList.Add(int.Parse(substr[5]));    
                ObjIDList.Add(int.Parse(substr[6]));    
                ObjIDList.Add(int.Parse(substr[7]));    
                ObjIDList.Add(int.Parse(substr[8]));    
                ObjIDList.Add(int.Parse(substr[9]));    
                ObjIDList.Add(int.Parse(substr[10]));    
                ObjIDList.Add(int.Parse(substr[11]));    
                ObjIDList.Add(int.Parse(substr[12]));    
                ObjIDList.Add(int.Parse(substr[13]));    
                ObjIDList.Add(int.Parse(substr[14]));    
                ObjIDList.Add(int.Parse(substr[15]));    
                ObjIDList.Add(int.Parse(substr[16]));    
                ObjIDList.Add(int.Parse(substr[17]));    
                ObjIDList.Add(int.Parse(substr[18]));    
                ObjIDList.Add(int.Parse(substr[19]));    
                ObjIDList.Add(int.Parse(substr[20]));    
                ObjIDList.Add(int.Parse(substr[21]));    
                ObjIDList.Add(int.Parse(substr[22]));    
                ObjIDList.Add(int.Parse(substr[23]));    
                mIsInit = true;
            }
        }
        #endregion

        public int GetId() { return ID; }
        #region Init
        bool mIsInit = false;
        /// <summary>
        /// Needs dataRow to hold the delayed row, since an emptied dataRow makes substr[1] throw.
        /// ObjIDList is appended to, so its 21-entry layout depends on the list starting empty.
        /// </summary>
        private void Init()
        {
            String[] substr = dataRow.Split('\t');    
            Name = substr[1];    
            MaxObjectives = int.Parse(substr[2]);    
            ObjIDList.Add(int.Parse(substr[3]));    
            ObjIDList.Add(int.Parse(substr[4]));    
            ObjIDList.Add(int.Parse(substr[5]));    
            ObjIDList.Add(int.Parse(substr[6]));    
            ObjIDList.Add(int.Parse(substr[7]));    
            ObjIDList.Add(int.Parse(substr[8]));    
            ObjIDList.Add(int.Parse(substr[9]));    
            ObjIDList.Add(int.Parse(substr[10]));    
            ObjIDList.Add(int.Parse(substr[11]));    
            ObjIDList.Add(int.Parse(substr[12]));    
            ObjIDList.Add(int.Parse(substr[13]));    
            ObjIDList.Add(int.Parse(substr[14]));    
            ObjIDList.Add(int.Parse(substr[15]));    
            ObjIDList.Add(int.Parse(substr[16]));    
            ObjIDList.Add(int.Parse(substr[17]));    
            ObjIDList.Add(int.Parse(substr[18]));    
            ObjIDList.Add(int.Parse(substr[19]));    
            ObjIDList.Add(int.Parse(substr[20]));    
            ObjIDList.Add(int.Parse(substr[21]));    
            ObjIDList.Add(int.Parse(substr[22]));    
            ObjIDList.Add(int.Parse(substr[23]));    
            mIsInit = true;
            // Clears the raw row after parsing, so only the parsed fields remain.
            dataRow = string.Empty;
        }
        #endregion
    }
    #endregion
    public class Tab_ActivityObjectivesListProvider : DataInstance<Tab_ActivityObjectivesList>
    {
    }
}
