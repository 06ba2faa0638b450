/*
 * Parses one tab-separated row of 23 columns into an Id, two integers and five lists of four
 * integers each. Load either parses every column at once or, when DataProvider.IsDelayLoad is set,
 * keeps the raw row and reads only the Id, leaving the rest for the private Init. Both paths fill
 * the fields the same way and set mIsInit once all columns are read. Init then drops the stored
 * row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_SYHXianShiQiangGou : IDataUnit
    {
        #region 表格原变量
        public int Id;

        public int LevelLimit;

        public int Param;

        /// <summary>
        /// Entry i comes from column 3 + i, and the other lists follow in blocks of four:
        /// ItemIdList 7–10, LimitNumList 11–14, YuanBaoNumList 15–18 and MailList 19–22.
        /// </summary>
        public List<int> RMBList = new List<int>();

        public List<int> ItemIdList = new List<int>();

        public List<int> LimitNumList = new List<int>();

        public List<int> YuanBaoNumList = new List<int>();

        public List<int> MailList = new List<int>();

        #endregion

        /// <summary>
        /// Holds the raw row only between a delayed Load and Init, and is empty otherwise.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Turns true once every column has been parsed, by either path.
        /// </summary>
        private bool mIsInit = false;

        #region 自动生成

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;

                // Reads the text before the first tab, so a row with no tab makes IndexOf return
                // -1 and Substring throw.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Every index up to 22 is read, so a row with fewer than 23 fields throws
                // IndexOutOfRangeException, and a non-numeric field throws FormatException.
                string[] arrayValue = dataRow.Split('\t');

                Id = Int32.Parse(arrayValue[0]);

                LevelLimit = Int32.Parse(arrayValue[1]);
                Param = Int32.Parse(arrayValue[2]);
                // The lists are appended to and never cleared, so a second non-delayed Load on the
                // same unit leaves eight entries in each.
                RMBList.Add((Int32.Parse(arrayValue[3])));
                RMBList.Add((Int32.Parse(arrayValue[4])));
                RMBList.Add((Int32.Parse(arrayValue[5])));
                RMBList.Add((Int32.Parse(arrayValue[6])));
                ItemIdList.Add((Int32.Parse(arrayValue[7])));
                ItemIdList.Add((Int32.Parse(arrayValue[8])));
                ItemIdList.Add((Int32.Parse(arrayValue[9])));
                ItemIdList.Add((Int32.Parse(arrayValue[10])));
                LimitNumList.Add((Int32.Parse(arrayValue[11])));
                LimitNumList.Add((Int32.Parse(arrayValue[12])));
                LimitNumList.Add((Int32.Parse(arrayValue[13])));
                LimitNumList.Add((Int32.Parse(arrayValue[14])));
                YuanBaoNumList.Add((Int32.Parse(arrayValue[15])));
                YuanBaoNumList.Add((Int32.Parse(arrayValue[16])));
                YuanBaoNumList.Add((Int32.Parse(arrayValue[17])));
                YuanBaoNumList.Add((Int32.Parse(arrayValue[18])));
                // 【取变量】MailList,邮件ID表
                MailList.Add((Int32.Parse(arrayValue[19])));
                MailList.Add((Int32.Parse(arrayValue[20])));
                MailList.Add((Int32.Parse(arrayValue[21])));
                MailList.Add((Int32.Parse(arrayValue[22])));

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Needs the row stored by a delayed Load. Once that row is cleared, Split returns one
            // empty field and index 1 throws, so this can run only once.
            string[] arrayValue = this.dataRow.Split('\t');

            LevelLimit = Int32.Parse(arrayValue[1]);
            Param = Int32.Parse(arrayValue[2]);
            RMBList.Add((Int32.Parse(arrayValue[3])));
            RMBList.Add((Int32.Parse(arrayValue[4])));
            RMBList.Add((Int32.Parse(arrayValue[5])));
            RMBList.Add((Int32.Parse(arrayValue[6])));
            ItemIdList.Add((Int32.Parse(arrayValue[7])));
            ItemIdList.Add((Int32.Parse(arrayValue[8])));
            ItemIdList.Add((Int32.Parse(arrayValue[9])));
            ItemIdList.Add((Int32.Parse(arrayValue[10])));
            LimitNumList.Add((Int32.Parse(arrayValue[11])));
            LimitNumList.Add((Int32.Parse(arrayValue[12])));
            LimitNumList.Add((Int32.Parse(arrayValue[13])));
            LimitNumList.Add((Int32.Parse(arrayValue[14])));
            YuanBaoNumList.Add((Int32.Parse(arrayValue[15])));
            YuanBaoNumList.Add((Int32.Parse(arrayValue[16])));
            YuanBaoNumList.Add((Int32.Parse(arrayValue[17])));
            YuanBaoNumList.Add((Int32.Parse(arrayValue[18])));
            // 【取变量】MailList,邮件ID表
            MailList.Add((Int32.Parse(arrayValue[19])));
            MailList.Add((Int32.Parse(arrayValue[20])));
            MailList.Add((Int32.Parse(arrayValue[21])));
            MailList.Add((Int32.Parse(arrayValue[22])));

            mIsInit = true;
            // Frees the raw row once its values are in the fields.
            dataRow = string.Empty;
        }

        #endregion
    }
}
