/*
 * Turns one tab-separated row of a table keyed by Id into typed public fields. Load is the entry
 * point. When DataProvider.IsDelayLoad is set, Load keeps the raw row in dataRow and parses only
 * the leading Id column. Otherwise it splits the row and fills every field at once. Init later
 * parses a kept row into the same fields from column 1 onward and then drops the text, and mIsInit
 * records whether the fields have been filled.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{

    /// <summary>
    /// Load and Init read the same columns by fixed index, so any change to the table layout has to
    /// be mirrored in both methods.
    /// </summary>
    public class Tab_FuLiDaTing : IDataUnit
    {
        public int Id;
        public string Name;
        public bool IsAcitve;
        public int ActivityId;
        public int UnlockType;
        public int UnlockParam;
        public int ExpIndex;
        public bool CanUseAddExpRate;
        public int MoneyType;
        public int MoneyCost;
        public float YBAddExpRate;
        /// <summary>
        /// Filled from columns 11, 13 and 15, while YBItemCountList takes 12, 14 and 16, so entries
        /// at the same index come from adjacent columns; for example "101 5 102 3 0 0" gives ids
        /// [101,102,0] and counts [5,3,0].
        /// </summary>
        public List<int> YBItemIdList = new List<int>();
        public List<int> YBItemCountList = new List<int>();
        public int YBMoneyType;
        public long YBMoneyCost;
        public int YBMoneyShow;
        /// <summary>
        /// Same interleaved layout as the YB lists, with ids from columns 20, 22 and 24 and counts
        /// from 21, 23 and 25.
        /// </summary>
        public List<int> NormalItemIdList = new List<int>();
        public List<int> NormalItemCountList = new List<int>();
        public int NormalMoneyType;
        public long NormalMoneyCost;
        public int NormalMoneyShow;
        public int MdId;
        public int Count;
        public int MFId;
        /// <summary>
        /// Interleaved with AchievementPointList across columns 32 to 37: types come from the even
        /// columns and points from the odd ones, three of each.
        /// </summary>
        public List<int> AchievementTypeList = new List<int>();
        public List<int> AchievementPointList = new List<int>();

        // 需要延迟加载
        private string dataRow = string.Empty;
        // 数据是否初始化
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // In delay mode the row is not split here, and mIsInit keeps its initial false until
            // Init runs.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab. A row with no tab makes IndexOf return -1
                // and Substring throw, and a non-numeric or out-of-range Id makes Int32.Parse
                // throw.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least 38 columns: a shorter row throws IndexOutOfRangeException
                // at the first missing index, and any columns past 37 are ignored.
                string[] strArray = dataRow.Split(new[] { '\t' });

                Id = Int32.Parse(strArray[0]);
                Name = strArray[1];
                // True only when the column, upper-cased, equals TRUE; values such as 1, yes or an
                // empty column give false.
                IsAcitve = strArray[2].ToUpper().Equals("TRUE");
                ActivityId = Int32.Parse(strArray[3]);
                UnlockType = Int32.Parse(strArray[4]);
                UnlockParam = Int32.Parse(strArray[5]);
                ExpIndex = Int32.Parse(strArray[6]);
                CanUseAddExpRate = strArray[7].ToUpper().Equals("TRUE");
                MoneyType = Int32.Parse(strArray[8]);
                MoneyCost = Int32.Parse(strArray[9]);
                // Parsed with the invariant culture, so the column must use a dot as its decimal
                // separator whatever the device locale.
                YBAddExpRate = float.Parse(strArray[10], CultureInfo.InvariantCulture);
                // The lists start empty from their initializers and are appended to, so this
                // branch adds exactly three entries to each YB list.
                YBItemIdList.Add(Int32.Parse(strArray[11]));
                YBItemCountList.Add(Int32.Parse(strArray[12]));
                YBItemIdList.Add(Int32.Parse(strArray[13]));
                YBItemCountList.Add(Int32.Parse(strArray[14]));
                YBItemIdList.Add(Int32.Parse(strArray[15]));
                YBItemCountList.Add(Int32.Parse(strArray[16]));
                YBMoneyType = Int32.Parse(strArray[17]);
                // Both cost columns are read as 64-bit, so they accept values above
                // Int32.MaxValue, which MoneyCost at column 9 would reject with an
                // OverflowException.
                YBMoneyCost = Int64.Parse(strArray[18]);
                YBMoneyShow = Int32.Parse(strArray[19]);
                NormalItemIdList.Add(Int32.Parse(strArray[20]));
                NormalItemCountList.Add(Int32.Parse(strArray[21]));
                NormalItemIdList.Add(Int32.Parse(strArray[22]));
                NormalItemCountList.Add(Int32.Parse(strArray[23]));
                NormalItemIdList.Add(Int32.Parse(strArray[24]));
                NormalItemCountList.Add(Int32.Parse(strArray[25]));
                NormalMoneyType = Int32.Parse(strArray[26]);
                NormalMoneyCost = Int64.Parse(strArray[27]);
                NormalMoneyShow = Int32.Parse(strArray[28]);
                MdId = Int32.Parse(strArray[29]);
                Count = Int32.Parse(strArray[30]);
                MFId = Int32.Parse(strArray[31]);
                AchievementTypeList.Add(Int32.Parse(strArray[32]));
                AchievementPointList.Add(Int32.Parse(strArray[33]));
                AchievementTypeList.Add(Int32.Parse(strArray[34]));
                AchievementPointList.Add(Int32.Parse(strArray[35]));
                AchievementTypeList.Add(Int32.Parse(strArray[36]));
                AchievementPointList.Add(Int32.Parse(strArray[37]));
                // In this branch dataRow stays empty, because the fields are already complete.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the key parsed in Load, which is available in both load modes even before Init
        /// has run.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Completes a delayed row from the stored text with the same column indexes as Load,
        /// skipping column 0 because Id is already set; if dataRow is empty, the split yields one
        /// element and reading strArray[1] throws.
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split(new[] { '\t' });

            Name = strArray[1];
            IsAcitve = strArray[2].ToUpper().Equals("TRUE");
            ActivityId = Int32.Parse(strArray[3]);
            UnlockType = Int32.Parse(strArray[4]);
            UnlockParam = Int32.Parse(strArray[5]);
            ExpIndex = Int32.Parse(strArray[6]);
            CanUseAddExpRate = strArray[7].ToUpper().Equals("TRUE");
            MoneyType = Int32.Parse(strArray[8]);
            MoneyCost = Int32.Parse(strArray[9]);
            YBAddExpRate = float.Parse(strArray[10], CultureInfo.InvariantCulture);
            YBItemIdList.Add(Int32.Parse(strArray[11]));
            YBItemCountList.Add(Int32.Parse(strArray[12]));
            YBItemIdList.Add(Int32.Parse(strArray[13]));
            YBItemCountList.Add(Int32.Parse(strArray[14]));
            YBItemIdList.Add(Int32.Parse(strArray[15]));
            YBItemCountList.Add(Int32.Parse(strArray[16]));
            YBMoneyType = Int32.Parse(strArray[17]);
            YBMoneyCost = Int64.Parse(strArray[18]);
            YBMoneyShow = Int32.Parse(strArray[19]);
            NormalItemIdList.Add(Int32.Parse(strArray[20]));
            NormalItemCountList.Add(Int32.Parse(strArray[21]));
            NormalItemIdList.Add(Int32.Parse(strArray[22]));
            NormalItemCountList.Add(Int32.Parse(strArray[23]));
            NormalItemIdList.Add(Int32.Parse(strArray[24]));
            NormalItemCountList.Add(Int32.Parse(strArray[25]));
            NormalMoneyType = Int32.Parse(strArray[26]);
            NormalMoneyCost = Int64.Parse(strArray[27]);
            NormalMoneyShow = Int32.Parse(strArray[28]);
            MdId = Int32.Parse(strArray[29]);
            Count = Int32.Parse(strArray[30]);
            MFId = Int32.Parse(strArray[31]);
            AchievementTypeList.Add(Int32.Parse(strArray[32]));
            AchievementPointList.Add(Int32.Parse(strArray[33]));
            AchievementTypeList.Add(Int32.Parse(strArray[34]));
            AchievementPointList.Add(Int32.Parse(strArray[35]));
            AchievementTypeList.Add(Int32.Parse(strArray[36]));
            AchievementPointList.Add(Int32.Parse(strArray[37]));
            mIsInit = true;
            // Frees the raw text once it has been parsed; mIsInit is now the only record that this
            // object is complete.
            dataRow = string.Empty;
        }

    }
}
