/*
 * Parses one tab-separated row of eight columns into ID, two strings (ActivityName and TimeInfo)
 * and five integers. Load reads every column immediately unless DataProvider.IsDelayLoad is set.
 * In that case it stores the row, parses only ID and leaves the rest to the private Init. mIsInit
 * turns true once all columns are in.
 */
using System;

namespace Shark
{
    public class Tab_SYHXianYuShengHuiBase : IDataUnit
    {
        #region 表格原变量
        public int ID;

        public string ActivityName;

        public int StartWordLevelMd;

        public int StartIndexMD;

        public int StartId;

        public int EndId;

        public int DicId;

        /// <summary>
        /// Kept as raw text from column 7, so an empty column gives an empty string rather than an
        /// error.
        /// </summary>
        public string TimeInfo;


        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        #region 自动生成

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;

                // A row with no tab throws here, because IndexOf returns -1.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arrayValue = dataRow.Split('\t');

                ID = Int32.Parse(arrayValue[0]);

                // 【取变量】ActivityName,描述
                ActivityName = arrayValue[1];
                StartWordLevelMd = Int32.Parse(arrayValue[2]);
                StartIndexMD = Int32.Parse(arrayValue[3]);
                StartId = Int32.Parse(arrayValue[4]);
                EndId = Int32.Parse(arrayValue[5]);
                DicId = Int32.Parse(arrayValue[6]);
                TimeInfo = arrayValue[7];

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Needs the row saved by a delayed Load. That row is cleared at the end, so a second
            // call throws.
            string[] arrayValue = this.dataRow.Split('\t');

            // 【取变量】ActivityName,描述
            ActivityName = arrayValue[1];
            StartWordLevelMd = Int32.Parse(arrayValue[2]);
            StartIndexMD = Int32.Parse(arrayValue[3]);
            StartId = Int32.Parse(arrayValue[4]);
            EndId = Int32.Parse(arrayValue[5]);
            DicId = Int32.Parse(arrayValue[6]);
            TimeInfo = arrayValue[7];

            mIsInit = true;
            dataRow = string.Empty;
        }

        #endregion
    }
}
