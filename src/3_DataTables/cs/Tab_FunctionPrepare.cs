/*
 * Turns one tab-separated row of a table keyed by ID into typed fields, including four
 * fixed-length lists. Load either stores the row and parses only the ID, when
 * DataProvider.IsDelayLoad is set, or splits it and fills all 31 columns at once. Init fills the
 * rest from the stored row afterwards and releases the text. mIsInit distinguishes the two states,
 * and GetId works in both.
 */
using System;
using System.Collections.Generic;

namespace Shark
{

    /// <summary>
    /// Load and Init share one hard-coded column map, so any change to the column layout has to be
    /// made in both methods together.
    /// </summary>
    public class Tab_FunctionPrepare : IDataUnit
    {
        public int ID;
        public int FuncClass;
        public int MissionID;
        public int UnlockType;
        public string FuncIcon;
        public string FuncName;
        public string FunctionName;
        public string FuncSpeaker;
        /// <summary>
        /// Eight consecutive integer columns, 8 through 15, so FakeObjIDList[i] comes from column 8
        /// + i.
        /// </summary>
        public List<int> FakeObjIDList = new List<int>();
        /// <summary>
        /// Four consecutive integer columns, 16 through 19.
        /// </summary>
        public List<int> FuncIntroduceList = new List<int>();
        public int PassIndex;
        public int SortID;
        /// <summary>
        /// Columns 22 to 25 are kept as raw strings, so an empty cell gives an empty entry instead
        /// of a parse error; DescThreeFuncList does the same for columns 26 to 29.
        /// </summary>
        public List<string> DescTwoFuncList = new List<string>();
        public List<string> DescThreeFuncList = new List<string>();
        public string ChapterName;

        // 需要延迟加载
        private string dataRow = string.Empty;
        // 数据是否初始化
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // Delay mode keeps the row unsplit and mIsInit false until Init runs.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab; with no tab, Substring receives -1 and
                // throws.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least 31 columns, with ChapterName at index 30 as the last one read; a
                // shorter row throws IndexOutOfRangeException.
                string[] strArray = dataRow.Split(new[] { '\t' });

                ID = Int32.Parse(strArray[0]);
                FuncClass = Int32.Parse(strArray[1]);
                MissionID = Int32.Parse(strArray[2]);
                UnlockType = Int32.Parse(strArray[3]);
                FuncIcon = strArray[4];
                FuncName = strArray[5];
                FunctionName = strArray[6];
                FuncSpeaker = strArray[7];
                // Each list is appended to, starting from its empty initializer, so this branch
                // leaves exactly eight, four, four and four entries.
                FakeObjIDList.Add(Int32.Parse(strArray[8]));
                FakeObjIDList.Add(Int32.Parse(strArray[9]));
                FakeObjIDList.Add(Int32.Parse(strArray[10]));
                FakeObjIDList.Add(Int32.Parse(strArray[11]));
                FakeObjIDList.Add(Int32.Parse(strArray[12]));
                FakeObjIDList.Add(Int32.Parse(strArray[13]));
                FakeObjIDList.Add(Int32.Parse(strArray[14]));
                FakeObjIDList.Add(Int32.Parse(strArray[15]));
                FuncIntroduceList.Add(Int32.Parse(strArray[16]));
                FuncIntroduceList.Add(Int32.Parse(strArray[17]));
                FuncIntroduceList.Add(Int32.Parse(strArray[18]));
                FuncIntroduceList.Add(Int32.Parse(strArray[19]));
                PassIndex = Int32.Parse(strArray[20]);
                SortID = Int32.Parse(strArray[21]);
                DescTwoFuncList.Add(strArray[22]);
                DescTwoFuncList.Add(strArray[23]);
                DescTwoFuncList.Add(strArray[24]);
                DescTwoFuncList.Add(strArray[25]);
                DescThreeFuncList.Add(strArray[26]);
                DescThreeFuncList.Add(strArray[27]);
                DescThreeFuncList.Add(strArray[28]);
                DescThreeFuncList.Add(strArray[29]);
                ChapterName = strArray[30];
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the ID parsed in Load, available before Init.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Reads columns 1 to 30 from the stored row with Load's indexes, skipping the
        /// already-parsed ID; an empty dataRow splits into one element, so strArray[1] throws.
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split(new[] { '\t' });

            FuncClass = Int32.Parse(strArray[1]);
            MissionID = Int32.Parse(strArray[2]);
            UnlockType = Int32.Parse(strArray[3]);
            FuncIcon = strArray[4];
            FuncName = strArray[5];
            FunctionName = strArray[6];
            FuncSpeaker = strArray[7];
            FakeObjIDList.Add(Int32.Parse(strArray[8]));
            FakeObjIDList.Add(Int32.Parse(strArray[9]));
            FakeObjIDList.Add(Int32.Parse(strArray[10]));
            FakeObjIDList.Add(Int32.Parse(strArray[11]));
            FakeObjIDList.Add(Int32.Parse(strArray[12]));
            FakeObjIDList.Add(Int32.Parse(strArray[13]));
            FakeObjIDList.Add(Int32.Parse(strArray[14]));
            FakeObjIDList.Add(Int32.Parse(strArray[15]));
            FuncIntroduceList.Add(Int32.Parse(strArray[16]));
            FuncIntroduceList.Add(Int32.Parse(strArray[17]));
            FuncIntroduceList.Add(Int32.Parse(strArray[18]));
            FuncIntroduceList.Add(Int32.Parse(strArray[19]));
            PassIndex = Int32.Parse(strArray[20]);
            SortID = Int32.Parse(strArray[21]);
            DescTwoFuncList.Add(strArray[22]);
            DescTwoFuncList.Add(strArray[23]);
            DescTwoFuncList.Add(strArray[24]);
            DescTwoFuncList.Add(strArray[25]);
            DescThreeFuncList.Add(strArray[26]);
            DescThreeFuncList.Add(strArray[27]);
            DescThreeFuncList.Add(strArray[28]);
            DescThreeFuncList.Add(strArray[29]);
            ChapterName = strArray[30];
            mIsInit = true;
            // Clears the stored text after parsing; mIsInit now records completion.
            dataRow = string.Empty;
        }

    }
}
