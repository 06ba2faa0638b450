/*
 * Turns one tab-separated row of 79 or more columns into an Id and 26 attribute triples held in
 * three parallel lists. Column 0 is the Id; after it the row repeats id, value, max-value, so
 * triple i sits in columns 3i+1, 3i+2 and 3i+3 and lands at index i of AttrIdList, AttrValueList
 * and MaxAttrValueList. Load parses everything immediately, or under DataProvider.IsDelayLoad
 * stores the raw row and parses only Id, with Init filling the triples later and discarding the
 * stored text.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
    public class Tab_EquipAttrValue : IDataUnit
    {
        /// <summary>
        /// Parsed from column 0 in both load modes, so it is valid before the lists are filled.
        /// </summary>
        public int Id;		//附加的属性值的唯一ID
        /// <summary>
        /// Entry i comes from column 3i+1; for example, entry 2 comes from column 7.
        /// </summary>
        public List<int> AttrIdList = new List<int>();
        /// <summary>
        /// Entry i comes from column 3i+2 and belongs with AttrIdList entry i; for example, entry 2
        /// comes from column 8.
        /// </summary>
        public List<int> AttrValueList = new List<int>();
        /// <summary>
        /// Entry i comes from column 3i+3; for example, entry 25, the last, comes from column 78.
        /// </summary>
        public List<int> MaxAttrValueList = new List<int>();
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                // Keeps the full row so Init can parse the triples later; until then all three
                // lists are empty.
                this.dataRow = dataRow;
                // Parses just the text before the first tab; a row without a tab makes IndexOf
                // return -1, and Substring then throws ArgumentOutOfRangeException.
                Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty entries, so two adjacent tabs give an empty cell that
                // int.Parse rejects with FormatException. A row with fewer than 79 fields throws
                // IndexOutOfRangeException partway through, after some triples have already been
                // added.
                string[] dataArray = dataRow.Split(new char[]{'\t'});
                Id = int.Parse(dataArray[0]);
                // Each group of three Add calls appends one triple to the three lists at once,
                // keeping them the same length and index-aligned.
                AttrIdList.Add(int.Parse(dataArray[1]));
                AttrValueList.Add(int.Parse(dataArray[2]));
                MaxAttrValueList.Add(int.Parse(dataArray[3]));
                AttrIdList.Add(int.Parse(dataArray[4]));
                // For index 1 the formula gives columns 4, 5 and 6.
                AttrValueList.Add(int.Parse(dataArray[5]));
                MaxAttrValueList.Add(int.Parse(dataArray[6]));
                AttrIdList.Add(int.Parse(dataArray[7]));
                AttrValueList.Add(int.Parse(dataArray[8]));
                MaxAttrValueList.Add(int.Parse(dataArray[9]));
                AttrIdList.Add(int.Parse(dataArray[10]));
                AttrValueList.Add(int.Parse(dataArray[11]));
                MaxAttrValueList.Add(int.Parse(dataArray[12]));
                AttrIdList.Add(int.Parse(dataArray[13]));
                AttrValueList.Add(int.Parse(dataArray[14]));
                MaxAttrValueList.Add(int.Parse(dataArray[15]));
                AttrIdList.Add(int.Parse(dataArray[16]));
                AttrValueList.Add(int.Parse(dataArray[17]));
                MaxAttrValueList.Add(int.Parse(dataArray[18]));
                AttrIdList.Add(int.Parse(dataArray[19]));
                AttrValueList.Add(int.Parse(dataArray[20]));
                MaxAttrValueList.Add(int.Parse(dataArray[21]));
                AttrIdList.Add(int.Parse(dataArray[22]));
                AttrValueList.Add(int.Parse(dataArray[23]));
                MaxAttrValueList.Add(int.Parse(dataArray[24]));
                AttrIdList.Add(int.Parse(dataArray[25]));
                AttrValueList.Add(int.Parse(dataArray[26]));
                MaxAttrValueList.Add(int.Parse(dataArray[27]));
                AttrIdList.Add(int.Parse(dataArray[28]));
                AttrValueList.Add(int.Parse(dataArray[29]));
                MaxAttrValueList.Add(int.Parse(dataArray[30]));
                // Index 10 of each list comes from columns 31, 32 and 33, matching 3i+1 to 3i+3
                // with i = 10.
                AttrIdList.Add(int.Parse(dataArray[31]));
                AttrValueList.Add(int.Parse(dataArray[32]));
                MaxAttrValueList.Add(int.Parse(dataArray[33]));
                AttrIdList.Add(int.Parse(dataArray[34]));
                AttrValueList.Add(int.Parse(dataArray[35]));
                MaxAttrValueList.Add(int.Parse(dataArray[36]));
                AttrIdList.Add(int.Parse(dataArray[37]));
                AttrValueList.Add(int.Parse(dataArray[38]));
                MaxAttrValueList.Add(int.Parse(dataArray[39]));
                AttrIdList.Add(int.Parse(dataArray[40]));
                AttrValueList.Add(int.Parse(dataArray[41]));
                MaxAttrValueList.Add(int.Parse(dataArray[42]));
                AttrIdList.Add(int.Parse(dataArray[43]));
                AttrValueList.Add(int.Parse(dataArray[44]));
                MaxAttrValueList.Add(int.Parse(dataArray[45]));
                AttrIdList.Add(int.Parse(dataArray[46]));
                AttrValueList.Add(int.Parse(dataArray[47]));
                MaxAttrValueList.Add(int.Parse(dataArray[48]));
                AttrIdList.Add(int.Parse(dataArray[49]));
                AttrValueList.Add(int.Parse(dataArray[50]));
                MaxAttrValueList.Add(int.Parse(dataArray[51]));
                AttrIdList.Add(int.Parse(dataArray[52]));
                AttrValueList.Add(int.Parse(dataArray[53]));
                // Index 17 uses columns 52, 53 and 54 (3 × 17 + 1 = 52).
                MaxAttrValueList.Add(int.Parse(dataArray[54]));
                AttrIdList.Add(int.Parse(dataArray[55]));
                AttrValueList.Add(int.Parse(dataArray[56]));
                MaxAttrValueList.Add(int.Parse(dataArray[57]));
                AttrIdList.Add(int.Parse(dataArray[58]));
                AttrValueList.Add(int.Parse(dataArray[59]));
                MaxAttrValueList.Add(int.Parse(dataArray[60]));
                AttrIdList.Add(int.Parse(dataArray[61]));
                AttrValueList.Add(int.Parse(dataArray[62]));
                MaxAttrValueList.Add(int.Parse(dataArray[63]));
                AttrIdList.Add(int.Parse(dataArray[64]));
                AttrValueList.Add(int.Parse(dataArray[65]));
                MaxAttrValueList.Add(int.Parse(dataArray[66]));
                AttrIdList.Add(int.Parse(dataArray[67]));
                AttrValueList.Add(int.Parse(dataArray[68]));
                MaxAttrValueList.Add(int.Parse(dataArray[69]));
                AttrIdList.Add(int.Parse(dataArray[70]));
                AttrValueList.Add(int.Parse(dataArray[71]));
                MaxAttrValueList.Add(int.Parse(dataArray[72]));
                AttrIdList.Add(int.Parse(dataArray[73]));
                AttrValueList.Add(int.Parse(dataArray[74]));
                MaxAttrValueList.Add(int.Parse(dataArray[75]));
                // The last triple, index 25, uses columns 76 to 78; column 78 is the highest one
                // read, which is why the row needs at least 79 fields.
                AttrIdList.Add(int.Parse(dataArray[76]));
                AttrValueList.Add(int.Parse(dataArray[77]));
                MaxAttrValueList.Add(int.Parse(dataArray[78]));
                // Marks the instance as fully parsed; in delayed mode this stays false until Init
                // runs.
                mIsInit = true;
            }
        }
        #region 延迟加载解决方案

        /// <summary>
        /// Non-empty only between a delayed Load and Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once the triples are in the lists, through either load path.
        /// </summary>
        private bool mIsInit = false;
        /// <summary>
        /// Reads only Id, which both load paths set, so it does not depend on the triples being
        /// parsed.
        /// </summary>
        public int GetId()
        {
            return Id;
        }
        /// <summary>
        /// Repeats the eager parse of columns 1 to 78 on the stored row, appending the same 26
        /// triples in the same order; column 0 is skipped because Load already set Id.
        /// </summary>
        private void Init()
        {
            // The array is local, so each call splits dataRow again and builds a fresh array of
            // the row's fields.
            string[] dataArray = dataRow.Split(new char[]{'\t'});
            AttrIdList.Add(int.Parse(dataArray[1]));
            AttrValueList.Add(int.Parse(dataArray[2]));
            MaxAttrValueList.Add(int.Parse(dataArray[3]));
            AttrIdList.Add(int.Parse(dataArray[4]));
            AttrValueList.Add(int.Parse(dataArray[5]));
            MaxAttrValueList.Add(int.Parse(dataArray[6]));
            // Init uses the same column-to-index mapping as Load, so one row gives identical lists
            // in either mode.
            AttrIdList.Add(int.Parse(dataArray[7]));
            AttrValueList.Add(int.Parse(dataArray[8]));
            MaxAttrValueList.Add(int.Parse(dataArray[9]));
            AttrIdList.Add(int.Parse(dataArray[10]));
            AttrValueList.Add(int.Parse(dataArray[11]));
            MaxAttrValueList.Add(int.Parse(dataArray[12]));
            AttrIdList.Add(int.Parse(dataArray[13]));
            AttrValueList.Add(int.Parse(dataArray[14]));
            MaxAttrValueList.Add(int.Parse(dataArray[15]));
            AttrIdList.Add(int.Parse(dataArray[16]));
            AttrValueList.Add(int.Parse(dataArray[17]));
            MaxAttrValueList.Add(int.Parse(dataArray[18]));
            AttrIdList.Add(int.Parse(dataArray[19]));
            AttrValueList.Add(int.Parse(dataArray[20]));
            MaxAttrValueList.Add(int.Parse(dataArray[21]));
            AttrIdList.Add(int.Parse(dataArray[22]));
            AttrValueList.Add(int.Parse(dataArray[23]));
            MaxAttrValueList.Add(int.Parse(dataArray[24]));
            AttrIdList.Add(int.Parse(dataArray[25]));
            AttrValueList.Add(int.Parse(dataArray[26]));
            MaxAttrValueList.Add(int.Parse(dataArray[27]));
            AttrIdList.Add(int.Parse(dataArray[28]));
            AttrValueList.Add(int.Parse(dataArray[29]));
            MaxAttrValueList.Add(int.Parse(dataArray[30]));
            AttrIdList.Add(int.Parse(dataArray[31]));
            AttrValueList.Add(int.Parse(dataArray[32]));
            MaxAttrValueList.Add(int.Parse(dataArray[33]));
            AttrIdList.Add(int.Parse(dataArray[34]));
            AttrValueList.Add(int.Parse(dataArray[35]));
            MaxAttrValueList.Add(int.Parse(dataArray[36]));
            AttrIdList.Add(int.Parse(dataArray[37]));
            AttrValueList.Add(int.Parse(dataArray[38]));
            MaxAttrValueList.Add(int.Parse(dataArray[39]));
            AttrIdList.Add(int.Parse(dataArray[40]));
            AttrValueList.Add(int.Parse(dataArray[41]));
            MaxAttrValueList.Add(int.Parse(dataArray[42]));
            AttrIdList.Add(int.Parse(dataArray[43]));
            AttrValueList.Add(int.Parse(dataArray[44]));
            MaxAttrValueList.Add(int.Parse(dataArray[45]));
            AttrIdList.Add(int.Parse(dataArray[46]));
            AttrValueList.Add(int.Parse(dataArray[47]));
            MaxAttrValueList.Add(int.Parse(dataArray[48]));
            AttrIdList.Add(int.Parse(dataArray[49]));
            AttrValueList.Add(int.Parse(dataArray[50]));
            MaxAttrValueList.Add(int.Parse(dataArray[51]));
            AttrIdList.Add(int.Parse(dataArray[52]));
            AttrValueList.Add(int.Parse(dataArray[53]));
            MaxAttrValueList.Add(int.Parse(dataArray[54]));
            AttrIdList.Add(int.Parse(dataArray[55]));
            AttrValueList.Add(int.Parse(dataArray[56]));
            MaxAttrValueList.Add(int.Parse(dataArray[57]));
            AttrIdList.Add(int.Parse(dataArray[58]));
            AttrValueList.Add(int.Parse(dataArray[59]));
            MaxAttrValueList.Add(int.Parse(dataArray[60]));
            AttrIdList.Add(int.Parse(dataArray[61]));
            AttrValueList.Add(int.Parse(dataArray[62]));
            MaxAttrValueList.Add(int.Parse(dataArray[63]));
            AttrIdList.Add(int.Parse(dataArray[64]));
            AttrValueList.Add(int.Parse(dataArray[65]));
            MaxAttrValueList.Add(int.Parse(dataArray[66]));
            AttrIdList.Add(int.Parse(dataArray[67]));
            AttrValueList.Add(int.Parse(dataArray[68]));
            MaxAttrValueList.Add(int.Parse(dataArray[69]));
            AttrIdList.Add(int.Parse(dataArray[70]));
            AttrValueList.Add(int.Parse(dataArray[71]));
            MaxAttrValueList.Add(int.Parse(dataArray[72]));
            AttrIdList.Add(int.Parse(dataArray[73]));
            AttrValueList.Add(int.Parse(dataArray[74]));
            MaxAttrValueList.Add(int.Parse(dataArray[75]));
            // Columns 76 to 78 again close the row, giving each list its 26th entry.
            AttrIdList.Add(int.Parse(dataArray[76]));
            AttrValueList.Add(int.Parse(dataArray[77]));
            MaxAttrValueList.Add(int.Parse(dataArray[78]));
            // Set before dataRow is cleared; both happen only after every column has been parsed
            // without an exception.
            mIsInit = true;
            // Releases the raw string once its values are held in the lists.
            dataRow = string.Empty;
        }
        #endregion

    }
}
