/*
 * Parses one tab-separated row of 15 columns into ID, five integers, an eight-entry ShowItemList
 * and DicId. Under DataProvider.IsDelayLoad, Load saves the raw row and reads only ID, and the
 * private Init later parses columns 1–14 from it. Without that flag, Load parses everything at
 * once. Both paths set mIsInit after the last column.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_SYHXianYuShengHuiAward : IDataUnit
    {
        #region 表格原变量
        public int ID;

        public int AwardIdex;

        public int LevelLimit;

        public int Parm;

        public int ParmSec;

        public int XianYuId;

        /// <summary>
        /// Entry i comes from column 6 + i, so ShowItemList[7] is column 13 and DicId follows in
        /// column 14.
        /// </summary>
        public List<int> ShowItemList = new List<int>();

        public int DicId;

        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        #region 自动生成

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;

                // Only the text before the first tab is parsed, so a row with no tab throws from
                // Substring.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Fifteen fields are needed: a shorter row throws IndexOutOfRangeException, and a
                // blank or non-numeric field throws FormatException.
                string[] arrayValue = dataRow.Split('\t');

                ID = Int32.Parse(arrayValue[0]);

                AwardIdex = Int32.Parse(arrayValue[1]);
                LevelLimit = Int32.Parse(arrayValue[2]);
                Parm = Int32.Parse(arrayValue[3]);
                ParmSec = Int32.Parse(arrayValue[4]);
                XianYuId = Int32.Parse(arrayValue[5]);
                // Appends rather than replaces, so the list holds exactly eight entries only on a
                // unit that has been loaded once.
                ShowItemList.Add((Int32.Parse(arrayValue[6])));
                ShowItemList.Add((Int32.Parse(arrayValue[7])));
                ShowItemList.Add((Int32.Parse(arrayValue[8])));
                ShowItemList.Add((Int32.Parse(arrayValue[9])));
                ShowItemList.Add((Int32.Parse(arrayValue[10])));
                ShowItemList.Add((Int32.Parse(arrayValue[11])));
                ShowItemList.Add((Int32.Parse(arrayValue[12])));
                ShowItemList.Add((Int32.Parse(arrayValue[13])));
                // 【取变量】DicId,MD文本
                DicId = Int32.Parse(arrayValue[14]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Relies on the row saved by a delayed Load. Because Init clears that row, a second
            // call throws at index 1.
            string[] arrayValue = this.dataRow.Split('\t');

            AwardIdex = Int32.Parse(arrayValue[1]);
            LevelLimit = Int32.Parse(arrayValue[2]);
            Parm = Int32.Parse(arrayValue[3]);
            ParmSec = Int32.Parse(arrayValue[4]);
            XianYuId = Int32.Parse(arrayValue[5]);
            ShowItemList.Add((Int32.Parse(arrayValue[6])));
            ShowItemList.Add((Int32.Parse(arrayValue[7])));
            ShowItemList.Add((Int32.Parse(arrayValue[8])));
            ShowItemList.Add((Int32.Parse(arrayValue[9])));
            ShowItemList.Add((Int32.Parse(arrayValue[10])));
            ShowItemList.Add((Int32.Parse(arrayValue[11])));
            ShowItemList.Add((Int32.Parse(arrayValue[12])));
            ShowItemList.Add((Int32.Parse(arrayValue[13])));
            // 【取变量】DicId,MD文本
            DicId = Int32.Parse(arrayValue[14]);

            mIsInit = true;
            dataRow = string.Empty;
        }

        #endregion
    }
}
