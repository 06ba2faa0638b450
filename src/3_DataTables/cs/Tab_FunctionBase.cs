/*
 * Turns one tab-separated row of a table keyed by ID into typed public fields, many of them flags
 * and UI strings. Load either keeps the raw row and parses only the ID, when
 * DataProvider.IsDelayLoad is set, or splits the row and fills all 29 columns. Init later fills
 * the remaining fields from the kept row and clears it. mIsInit records whether the fields hold
 * parsed values, and GetId returns the key in either state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{

    /// <summary>
    /// Columns are read by fixed index in both Load and Init, so any change to the layout has to be
    /// applied to both methods identically.
    /// </summary>
    public class Tab_FunctionBase : IDataUnit
    {
        public int ID;
        public string FunctionName;
        public int UnlockType;
        public int UnlockParam;
        /// <summary>
        /// Takes five consecutive columns, 4 through 8, in order, so index i comes from column 4 +
        /// i; an empty column makes Int32.Parse throw rather than leaving a gap.
        /// </summary>
        public List<int> SubFunctionList = new List<int>();
        public int LockedType;
        public int LockedTipsID;
        public bool IsShowTips;
        public bool IsShowUI;
        public int UIModelID;
        public int StrId;
        public string SpriteName;
        public string FuncIcon;
        public int FuncDescId;
        public string UIName;
        public string MovePath;
        public bool IsSunFunc;
        public float DelayTime;
        public bool IsWorldEnabled;
        public int MailId;
        public bool IsShowNewIcon;
        public int MFId;
        public bool IsActivity;
        public bool IsGuide;
        public int StoryMovId;

        // 需要延迟加载
        private string dataRow = string.Empty;
        // 数据是否初始化
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // Delay mode defers splitting: only the ID is parsed, and mIsInit stays false.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab; if there is no tab, IndexOf returns -1
                // and Substring throws ArgumentOutOfRangeException.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row must have at least 29 columns, or indexing throws at the first missing
                // one; any later columns are ignored.
                string[] strArray = dataRow.Split(new[] { '\t' });

                ID = Int32.Parse(strArray[0]);
                FunctionName = strArray[1];
                UnlockType = Int32.Parse(strArray[2]);
                UnlockParam = Int32.Parse(strArray[3]);
                SubFunctionList.Add(Int32.Parse(strArray[4]));
                SubFunctionList.Add(Int32.Parse(strArray[5]));
                SubFunctionList.Add(Int32.Parse(strArray[6]));
                SubFunctionList.Add(Int32.Parse(strArray[7]));
                SubFunctionList.Add(Int32.Parse(strArray[8]));
                LockedType = Int32.Parse(strArray[9]);
                LockedTipsID = Int32.Parse(strArray[10]);
                // Each flag is true only when its column, upper-cased, equals TRUE, so a 1 or an
                // empty column reads as false.
                IsShowTips = strArray[11].ToUpper().Equals("TRUE");
                IsShowUI = strArray[12].ToUpper().Equals("TRUE");
                UIModelID = Int32.Parse(strArray[13]);
                StrId = Int32.Parse(strArray[14]);
                // String columns are stored as they are, so an empty column becomes an empty
                // string instead of throwing.
                SpriteName = strArray[15];
                FuncIcon = strArray[16];
                FuncDescId = Int32.Parse(strArray[17]);
                UIName = strArray[18];
                MovePath = strArray[19];
                IsSunFunc = strArray[20].ToUpper().Equals("TRUE");
                // Parsed with the invariant culture, so the column needs a dot decimal separator
                // on every locale.
                DelayTime = float.Parse(strArray[21], CultureInfo.InvariantCulture);
                IsWorldEnabled = strArray[22].ToUpper().Equals("TRUE");
                MailId = Int32.Parse(strArray[23]);
                IsShowNewIcon = strArray[24].ToUpper().Equals("TRUE");
                MFId = Int32.Parse(strArray[25]);
                IsActivity = strArray[26].ToUpper().Equals("TRUE");
                IsGuide = strArray[27].ToUpper().Equals("TRUE");
                StoryMovId = Int32.Parse(strArray[28]);
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the key set in Load; it is valid before Init runs.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses columns 1 to 28 from the stored row, the same indexes Load uses, and leaves ID as
        /// it is; an empty dataRow splits into a single element and makes strArray[1] throw.
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split(new[] { '\t' });

            FunctionName = strArray[1];
            UnlockType = Int32.Parse(strArray[2]);
            UnlockParam = Int32.Parse(strArray[3]);
            SubFunctionList.Add(Int32.Parse(strArray[4]));
            SubFunctionList.Add(Int32.Parse(strArray[5]));
            SubFunctionList.Add(Int32.Parse(strArray[6]));
            SubFunctionList.Add(Int32.Parse(strArray[7]));
            SubFunctionList.Add(Int32.Parse(strArray[8]));
            LockedType = Int32.Parse(strArray[9]);
            LockedTipsID = Int32.Parse(strArray[10]);
            IsShowTips = strArray[11].ToUpper().Equals("TRUE");
            IsShowUI = strArray[12].ToUpper().Equals("TRUE");
            UIModelID = Int32.Parse(strArray[13]);
            StrId = Int32.Parse(strArray[14]);
            SpriteName = strArray[15];
            FuncIcon = strArray[16];
            FuncDescId = Int32.Parse(strArray[17]);
            UIName = strArray[18];
            MovePath = strArray[19];
            IsSunFunc = strArray[20].ToUpper().Equals("TRUE");
            DelayTime = float.Parse(strArray[21], CultureInfo.InvariantCulture);
            IsWorldEnabled = strArray[22].ToUpper().Equals("TRUE");
            MailId = Int32.Parse(strArray[23]);
            IsShowNewIcon = strArray[24].ToUpper().Equals("TRUE");
            MFId = Int32.Parse(strArray[25]);
            IsActivity = strArray[26].ToUpper().Equals("TRUE");
            IsGuide = strArray[27].ToUpper().Equals("TRUE");
            StoryMovId = Int32.Parse(strArray[28]);
            mIsInit = true;
            // Drops the raw text after parsing, leaving mIsInit as the marker that the fields are
            // filled.
            dataRow = string.Empty;
        }

    }
}
