/*
 * Parses a 94-column tab-separated row into a Tab_ItemGetPath: column 0 is the integer Id, columns
 * 1 to 92 are appended in order to DictIDList, and column 93 becomes the IsTop flag. Under
 * DataProvider.IsDelayLoad, Load parses only Id and keeps the row; the private Init later repeats
 * the same mapping for columns 1 to 93 and clears the row.
 */
namespace Shark
{
    using System;

    using System.Collections.Generic;

    /// <summary>
    /// Tab_ItemGetPath接口
    /// </summary>
    public class Tab_ItemGetPath : IDataUnit
    {

        /// <summary>
        /// Set true only after column 93 has been read successfully; a delayed Load leaves it
        /// false.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// 跳跃段落读列
        /// </summary>
        public List<int> DictIDList = new List<int>();
        /// <summary>
        /// 物品ID
        /// </summary>
        public int Id;
        /// <summary>
        /// 置顶
        /// </summary>
        public bool IsTop;

        /// <summary>
        /// 读一行数据
        /// </summary>
        public void Load(string dataRow)
        {
            // The flag is read at each call, so the mode used for a row is the one in force when
            // that row is loaded.
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is converted, so the other 93 columns are not
                // checked here; a bad cell there surfaces only when Init runs.
                Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            // Empty cells survive Split as "" and int.Parse rejects them, so every one of columns
            // 0 to 92 needs an integer; fewer than 94 columns throws IndexOutOfRangeException.
            string[] dataValues = dataRow.Split('\t');
            Id = int.Parse(dataValues[0]);
            // DictIDList[i] holds column i + 1, so for example DictIDList[0] is column 1 and
            // DictIDList[91] is column 92.
            DictIDList.Add(int.Parse(dataValues[1]));
            DictIDList.Add(int.Parse(dataValues[2]));
            DictIDList.Add(int.Parse(dataValues[3]));
            DictIDList.Add(int.Parse(dataValues[4]));
            DictIDList.Add(int.Parse(dataValues[5]));
            DictIDList.Add(int.Parse(dataValues[6]));
            DictIDList.Add(int.Parse(dataValues[7]));
            DictIDList.Add(int.Parse(dataValues[8]));
            DictIDList.Add(int.Parse(dataValues[9]));
            DictIDList.Add(int.Parse(dataValues[10]));
            DictIDList.Add(int.Parse(dataValues[11]));
            DictIDList.Add(int.Parse(dataValues[12]));
            DictIDList.Add(int.Parse(dataValues[13]));
            DictIDList.Add(int.Parse(dataValues[14]));
            DictIDList.Add(int.Parse(dataValues[15]));
            DictIDList.Add(int.Parse(dataValues[16]));
            DictIDList.Add(int.Parse(dataValues[17]));
            DictIDList.Add(int.Parse(dataValues[18]));
            DictIDList.Add(int.Parse(dataValues[19]));
            DictIDList.Add(int.Parse(dataValues[20]));
            DictIDList.Add(int.Parse(dataValues[21]));
            DictIDList.Add(int.Parse(dataValues[22]));
            DictIDList.Add(int.Parse(dataValues[23]));
            DictIDList.Add(int.Parse(dataValues[24]));
            // Column 25 lands at DictIDList[24]; the list keeps row order with no gaps, and an
            // empty cell cannot shorten it because it throws instead.
            DictIDList.Add(int.Parse(dataValues[25]));
            DictIDList.Add(int.Parse(dataValues[26]));
            DictIDList.Add(int.Parse(dataValues[27]));
            DictIDList.Add(int.Parse(dataValues[28]));
            DictIDList.Add(int.Parse(dataValues[29]));
            DictIDList.Add(int.Parse(dataValues[30]));
            DictIDList.Add(int.Parse(dataValues[31]));
            DictIDList.Add(int.Parse(dataValues[32]));
            DictIDList.Add(int.Parse(dataValues[33]));
            DictIDList.Add(int.Parse(dataValues[34]));
            DictIDList.Add(int.Parse(dataValues[35]));
            DictIDList.Add(int.Parse(dataValues[36]));
            DictIDList.Add(int.Parse(dataValues[37]));
            DictIDList.Add(int.Parse(dataValues[38]));
            DictIDList.Add(int.Parse(dataValues[39]));
            DictIDList.Add(int.Parse(dataValues[40]));
            DictIDList.Add(int.Parse(dataValues[41]));
            DictIDList.Add(int.Parse(dataValues[42]));
            DictIDList.Add(int.Parse(dataValues[43]));
            DictIDList.Add(int.Parse(dataValues[44]));
            DictIDList.Add(int.Parse(dataValues[45]));
            DictIDList.Add(int.Parse(dataValues[46]));
            DictIDList.Add(int.Parse(dataValues[47]));
            DictIDList.Add(int.Parse(dataValues[48]));
            DictIDList.Add(int.Parse(dataValues[49]));
            // Column 50 becomes DictIDList[49]; a failure at any column leaves the entries
            // appended before it in the list.
            DictIDList.Add(int.Parse(dataValues[50]));
            DictIDList.Add(int.Parse(dataValues[51]));
            DictIDList.Add(int.Parse(dataValues[52]));
            DictIDList.Add(int.Parse(dataValues[53]));
            DictIDList.Add(int.Parse(dataValues[54]));
            DictIDList.Add(int.Parse(dataValues[55]));
            DictIDList.Add(int.Parse(dataValues[56]));
            DictIDList.Add(int.Parse(dataValues[57]));
            DictIDList.Add(int.Parse(dataValues[58]));
            DictIDList.Add(int.Parse(dataValues[59]));
            DictIDList.Add(int.Parse(dataValues[60]));
            DictIDList.Add(int.Parse(dataValues[61]));
            DictIDList.Add(int.Parse(dataValues[62]));
            DictIDList.Add(int.Parse(dataValues[63]));
            DictIDList.Add(int.Parse(dataValues[64]));
            DictIDList.Add(int.Parse(dataValues[65]));
            DictIDList.Add(int.Parse(dataValues[66]));
            DictIDList.Add(int.Parse(dataValues[67]));
            DictIDList.Add(int.Parse(dataValues[68]));
            DictIDList.Add(int.Parse(dataValues[69]));
            DictIDList.Add(int.Parse(dataValues[70]));
            DictIDList.Add(int.Parse(dataValues[71]));
            DictIDList.Add(int.Parse(dataValues[72]));
            DictIDList.Add(int.Parse(dataValues[73]));
            DictIDList.Add(int.Parse(dataValues[74]));
            // Column 75 becomes DictIDList[74].
            DictIDList.Add(int.Parse(dataValues[75]));
            DictIDList.Add(int.Parse(dataValues[76]));
            DictIDList.Add(int.Parse(dataValues[77]));
            DictIDList.Add(int.Parse(dataValues[78]));
            DictIDList.Add(int.Parse(dataValues[79]));
            DictIDList.Add(int.Parse(dataValues[80]));
            DictIDList.Add(int.Parse(dataValues[81]));
            DictIDList.Add(int.Parse(dataValues[82]));
            DictIDList.Add(int.Parse(dataValues[83]));
            DictIDList.Add(int.Parse(dataValues[84]));
            DictIDList.Add(int.Parse(dataValues[85]));
            DictIDList.Add(int.Parse(dataValues[86]));
            DictIDList.Add(int.Parse(dataValues[87]));
            DictIDList.Add(int.Parse(dataValues[88]));
            DictIDList.Add(int.Parse(dataValues[89]));
            DictIDList.Add(int.Parse(dataValues[90]));
            DictIDList.Add(int.Parse(dataValues[91]));
            // Column 92 is the last list value, DictIDList[91]; the next column is the flag.
            DictIDList.Add(int.Parse(dataValues[92]));
            // ToUpper makes the match ignore letter case, so "true", "True" and "TRUE" all give
            // true, while "1", "yes" or an empty cell give false without throwing; the ?1:0
            // followed by != 0 turns the match result back into the same bool.
            IsTop = (((dataValues[93].ToUpper()).Equals("TRUE"))?1:0) != 0;
            // Unlike the integer columns, the flag's content never causes an exception, so once
            // column 92 parses and column 93 exists the instance is marked initialised.
            mIsInit = true;
        }

        public int GetId()
        {
            // Id is filled by both branches of Load, so this works before Init has run.
            return Id;
        }

        /// <summary>
        /// Depends on dataRow from a delayed Load; it uses the same indices as Load but starts at
        /// column 1 because Id is already parsed.
        /// </summary>
        private void Init()
        {
            // After a previous Init, dataRow is empty, Split returns one element, and the first
            // read of dataValues[1] throws IndexOutOfRangeException before DictIDList changes.
            string[] dataValues = dataRow.Split('\t');
            // Same mapping as Load: column i + 1 goes to DictIDList[i] when the list starts empty.
            DictIDList.Add(int.Parse(dataValues[1]));
            DictIDList.Add(int.Parse(dataValues[2]));
            DictIDList.Add(int.Parse(dataValues[3]));
            DictIDList.Add(int.Parse(dataValues[4]));
            DictIDList.Add(int.Parse(dataValues[5]));
            DictIDList.Add(int.Parse(dataValues[6]));
            DictIDList.Add(int.Parse(dataValues[7]));
            DictIDList.Add(int.Parse(dataValues[8]));
            DictIDList.Add(int.Parse(dataValues[9]));
            DictIDList.Add(int.Parse(dataValues[10]));
            DictIDList.Add(int.Parse(dataValues[11]));
            DictIDList.Add(int.Parse(dataValues[12]));
            DictIDList.Add(int.Parse(dataValues[13]));
            DictIDList.Add(int.Parse(dataValues[14]));
            DictIDList.Add(int.Parse(dataValues[15]));
            DictIDList.Add(int.Parse(dataValues[16]));
            DictIDList.Add(int.Parse(dataValues[17]));
            DictIDList.Add(int.Parse(dataValues[18]));
            DictIDList.Add(int.Parse(dataValues[19]));
            DictIDList.Add(int.Parse(dataValues[20]));
            DictIDList.Add(int.Parse(dataValues[21]));
            DictIDList.Add(int.Parse(dataValues[22]));
            DictIDList.Add(int.Parse(dataValues[23]));
            DictIDList.Add(int.Parse(dataValues[24]));
            // Column 25 again lands at index 24; any change to the column layout must be made
            // identically here and in Load, or delayed and immediate loading produce different
            // lists.
            DictIDList.Add(int.Parse(dataValues[25]));
            DictIDList.Add(int.Parse(dataValues[26]));
            DictIDList.Add(int.Parse(dataValues[27]));
            DictIDList.Add(int.Parse(dataValues[28]));
            DictIDList.Add(int.Parse(dataValues[29]));
            DictIDList.Add(int.Parse(dataValues[30]));
            DictIDList.Add(int.Parse(dataValues[31]));
            DictIDList.Add(int.Parse(dataValues[32]));
            DictIDList.Add(int.Parse(dataValues[33]));
            DictIDList.Add(int.Parse(dataValues[34]));
            DictIDList.Add(int.Parse(dataValues[35]));
            DictIDList.Add(int.Parse(dataValues[36]));
            DictIDList.Add(int.Parse(dataValues[37]));
            DictIDList.Add(int.Parse(dataValues[38]));
            DictIDList.Add(int.Parse(dataValues[39]));
            DictIDList.Add(int.Parse(dataValues[40]));
            DictIDList.Add(int.Parse(dataValues[41]));
            DictIDList.Add(int.Parse(dataValues[42]));
            DictIDList.Add(int.Parse(dataValues[43]));
            DictIDList.Add(int.Parse(dataValues[44]));
            DictIDList.Add(int.Parse(dataValues[45]));
            DictIDList.Add(int.Parse(dataValues[46]));
            DictIDList.Add(int.Parse(dataValues[47]));
            DictIDList.Add(int.Parse(dataValues[48]));
            DictIDList.Add(int.Parse(dataValues[49]));
            // Column 50 at index 49; an int.Parse failure from here on leaves earlier entries in
            // the list and dataRow unchanged.
            DictIDList.Add(int.Parse(dataValues[50]));
            DictIDList.Add(int.Parse(dataValues[51]));
            DictIDList.Add(int.Parse(dataValues[52]));
            DictIDList.Add(int.Parse(dataValues[53]));
            DictIDList.Add(int.Parse(dataValues[54]));
            DictIDList.Add(int.Parse(dataValues[55]));
            DictIDList.Add(int.Parse(dataValues[56]));
            DictIDList.Add(int.Parse(dataValues[57]));
            DictIDList.Add(int.Parse(dataValues[58]));
            DictIDList.Add(int.Parse(dataValues[59]));
            DictIDList.Add(int.Parse(dataValues[60]));
            DictIDList.Add(int.Parse(dataValues[61]));
            DictIDList.Add(int.Parse(dataValues[62]));
            DictIDList.Add(int.Parse(dataValues[63]));
            DictIDList.Add(int.Parse(dataValues[64]));
            DictIDList.Add(int.Parse(dataValues[65]));
            DictIDList.Add(int.Parse(dataValues[66]));
            DictIDList.Add(int.Parse(dataValues[67]));
            DictIDList.Add(int.Parse(dataValues[68]));
            DictIDList.Add(int.Parse(dataValues[69]));
            DictIDList.Add(int.Parse(dataValues[70]));
            DictIDList.Add(int.Parse(dataValues[71]));
            DictIDList.Add(int.Parse(dataValues[72]));
            DictIDList.Add(int.Parse(dataValues[73]));
            DictIDList.Add(int.Parse(dataValues[74]));
            // Column 75 at index 74.
            DictIDList.Add(int.Parse(dataValues[75]));
            DictIDList.Add(int.Parse(dataValues[76]));
            DictIDList.Add(int.Parse(dataValues[77]));
            DictIDList.Add(int.Parse(dataValues[78]));
            DictIDList.Add(int.Parse(dataValues[79]));
            DictIDList.Add(int.Parse(dataValues[80]));
            DictIDList.Add(int.Parse(dataValues[81]));
            DictIDList.Add(int.Parse(dataValues[82]));
            DictIDList.Add(int.Parse(dataValues[83]));
            DictIDList.Add(int.Parse(dataValues[84]));
            DictIDList.Add(int.Parse(dataValues[85]));
            DictIDList.Add(int.Parse(dataValues[86]));
            DictIDList.Add(int.Parse(dataValues[87]));
            DictIDList.Add(int.Parse(dataValues[88]));
            DictIDList.Add(int.Parse(dataValues[89]));
            DictIDList.Add(int.Parse(dataValues[90]));
            DictIDList.Add(int.Parse(dataValues[91]));
            // Column 92 closes the list at index 91.
            DictIDList.Add(int.Parse(dataValues[92]));
            // Same letter-case-insensitive match as in Load: only a cell spelling true sets IsTop.
            IsTop = (((dataValues[93].ToUpper()).Equals("TRUE"))?1:0) != 0;
            // mIsInit and the clearing of dataRow come only after every column has been read, so a
            // failed Init leaves dataRow still holding the row.
            mIsInit = true;
            dataRow = string.Empty; //释放内存
        }

        /// <summary>
        /// Non-empty only between a delayed Load and a completed Init.
        /// </summary>
        private string dataRow = string.Empty;
    }

    /// <summary>
    /// Tab_ItemGetPath实例类
    /// </summary>
    public class Tab_ItemGetPathProvider : DataInstance<Tab_ItemGetPath>
    {	

    }
}
