/*
 * Parses a tab-separated row into a Tab_ActivityBonus record holding a key and a list of 46 long
 * values. When DataProvider.IsDelayLoad is true, Load stores the row and reads only the ID,
 * leaving columns 1 through 46 to the private Init, which then clears the stored row. Otherwise
 * Load parses every column at once. Tab_ActivityBonusProvider adds no members to
 * DataInstance<Tab_ActivityBonus>.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    #region Tab_ActivityBonus
    public class Tab_ActivityBonus : IDataUnit
    {
        public int      ID;    
        /// <summary>
        /// ParamList[k] comes from column k + 1, so index 0 is column 1 and index 45 is column 46.
        /// Values are parsed as long, so a column can exceed the int range: 3000000000 fits here
        /// but would make int.Parse throw OverflowException.
        /// </summary>
        public List<long>   ParamList = new List<long>();  
        #region Load
        /// <summary>
        /// Set only by a delayed Load and emptied at the end of Init; after an eager Load it stays
        /// empty.
        /// </summary>
        string dataRow = string.Empty;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab. With no tab, IndexOf returns -1 and
                // Substring throws ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least 47 columns (0 to 46). A missing column throws
                // IndexOutOfRangeException, an empty one makes long.Parse throw FormatException,
                // and columns past 46 are ignored.
                String[] substr = dataRow.Split('\t');    
                ID = int.Parse(substr[0]);    
                ParamList.Add(long.Parse(substr[1]));    
                ParamList.Add(long.Parse(substr[2]));    
                ParamList.Add(long.Parse(substr[3]));    
                ParamList.Add(long.Parse(substr[4]));    
                ParamList.Add(long.Parse(substr[5]));    
                ParamList.Add(long.Parse(substr[6]));    
                ParamList.Add(long.Parse(substr[7]));    
                ParamList.Add(long.Parse(substr[8]));    
                ParamList.Add(long.Parse(substr[9]));    
                ParamList.Add(long.Parse(substr[10]));    
                ParamList.Add(long.Parse(substr[11]));    
                ParamList.Add(long.Parse(substr[12]));    
                ParamList.Add(long.Parse(substr[13]));    
                ParamList.Add(long.Parse(substr[14]));    
                ParamList.Add(long.Parse(substr[15]));    
                ParamList.Add(long.Parse(substr[16]));    
                ParamList.Add(long.Parse(substr[17]));    
                ParamList.Add(long.Parse(substr[18]));    
                ParamList.Add(long.Parse(substr[19]));    
                ParamList.Add(long.Parse(substr[20]));    
                ParamList.Add(long.Parse(substr[21]));    
                ParamList.Add(long.Parse(substr[22]));    
                ParamList.Add(long.Parse(substr[23]));    
                ParamList.Add(long.Parse(substr[24]));    
                ParamList.Add(long.Parse(substr[25]));    
                ParamList.Add(long.Parse(substr[26]));    
                ParamList.Add(long.Parse(substr[27]));    
                ParamList.Add(long.Parse(substr[28]));    
                ParamList.Add(long.Parse(substr[29]));    
                ParamList.Add(long.Parse(substr[30]));    
                ParamList.Add(long.Parse(substr[31]));    
                ParamList.Add(long.Parse(substr[32]));    
                ParamList.Add(long.Parse(substr[33]));    
                ParamList.Add(long.Parse(substr[34]));    
                ParamList.Add(long.Parse(substr[35]));    
                ParamList.Add(long.Parse(substr[36]));    
                ParamList.Add(long.Parse(substr[37]));    
                ParamList.Add(long.Parse(substr[38]));    
                ParamList.Add(long.Parse(substr[39]));    
                ParamList.Add(long.Parse(substr[40]));    
                ParamList.Add(long.Parse(substr[41]));    
                ParamList.Add(long.Parse(substr[42]));    
                ParamList.Add(long.Parse(substr[43]));    
                ParamList.Add(long.Parse(substr[44]));    
                ParamList.Add(long.Parse(substr[45]));    
                ParamList.Add(long.Parse(substr[46]));    
                // Marks the eager parse as complete; delayed mode leaves this false until Init
                // runs.
                mIsInit = true;
            }
        }
        #endregion

        /// <summary>
        /// Returns the key, which both load modes set.
        /// </summary>
        public int GetId() { return ID; }
        #region Init
        bool mIsInit = false;
        /// <summary>
        /// Fills ParamList from the stored row using the same column-to-index mapping as Load,
        /// appending to the list. It needs dataRow to still hold the row, because an empty dataRow
        /// splits into a single element and substr[1] throws IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            String[] substr = dataRow.Split('\t');    
            ParamList.Add(long.Parse(substr[1]));    
            ParamList.Add(long.Parse(substr[2]));    
            ParamList.Add(long.Parse(substr[3]));    
            ParamList.Add(long.Parse(substr[4]));    
            ParamList.Add(long.Parse(substr[5]));    
            ParamList.Add(long.Parse(substr[6]));    
            ParamList.Add(long.Parse(substr[7]));    
            ParamList.Add(long.Parse(substr[8]));    
            ParamList.Add(long.Parse(substr[9]));    
            ParamList.Add(long.Parse(substr[10]));    
            ParamList.Add(long.Parse(substr[11]));    
            ParamList.Add(long.Parse(substr[12]));    
            ParamList.Add(long.Parse(substr[13]));    
            ParamList.Add(long.Parse(substr[14]));    
            ParamList.Add(long.Parse(substr[15]));    
            ParamList.Add(long.Parse(substr[16]));    
            ParamList.Add(long.Parse(substr[17]));    
            ParamList.Add(long.Parse(substr[18]));    
            ParamList.Add(long.Parse(substr[19]));    
            ParamList.Add(long.Parse(substr[20]));    
            ParamList.Add(long.Parse(substr[21]));    
            ParamList.Add(long.Parse(substr[22]));    
            ParamList.Add(long.Parse(substr[23]));    
            ParamList.Add(long.Parse(substr[24]));    
            ParamList.Add(long.Parse(substr[25]));    
            ParamList.Add(long.Parse(substr[26]));    
            ParamList.Add(long.Parse(substr[27]));    
            ParamList.Add(long.Parse(substr[28]));    
            ParamList.Add(long.Parse(substr[29]));    
            ParamList.Add(long.Parse(substr[30]));    
            ParamList.Add(long.Parse(substr[31]));    
            ParamList.Add(long.Parse(substr[32]));    
            ParamList.Add(long.Parse(substr[33]));    
            ParamList.Add(long.Parse(substr[34]));    
            ParamList.Add(long.Parse(substr[35]));    
            ParamList.Add(long.Parse(substr[36]));    
            ParamList.Add(long.Parse(substr[37]));    
            ParamList.Add(long.Parse(substr[38]));    
            ParamList.Add(long.Parse(substr[39]));    
            ParamList.Add(long.Parse(substr[40]));    
            ParamList.Add(long.Parse(substr[41]));    
            ParamList.Add(long.Parse(substr[42]));    
            ParamList.Add(long.Parse(substr[43]));    
            ParamList.Add(long.Parse(substr[44]));    
            ParamList.Add(long.Parse(substr[45]));    
            ParamList.Add(long.Parse(substr[46]));    
            mIsInit = true;
            // Drops the raw row once it is parsed, so only the parsed values remain on the record.
            dataRow = string.Empty;
        }
        #endregion
    }
    #endregion
    /// <summary>
    /// Declares no members; all behavior comes from DataInstance&lt;Tab_ActivityBonus&gt;.
    /// </summary>
    public class Tab_ActivityBonusProvider : DataInstance<Tab_ActivityBonus>
    {
    }
}
