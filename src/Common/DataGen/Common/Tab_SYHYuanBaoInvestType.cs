/*
 * Parses a five-column tab-separated row into ID, MoneyNum, MoneyConsum, Type and RMBID, all
 * integers. A delayed Load under DataProvider.IsDelayLoad saves the row and reads only ID, leaving
 * the private Init to read columns 1–4 later. Otherwise Load reads all five and sets mIsInit.
 */
using System;

namespace Shark
{
    public class Tab_SYHYuanBaoInvestType : IDataUnit
    {
        #region 表格原变量
        public int ID;

        public int MoneyNum;

        public int MoneyConsum;

        public int Type;

        public int RMBID;


        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        #region 自动生成

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;

                // The text before the first tab is the ID, so a row with no tab throws from
                // Substring.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least five fields; any further fields are ignored.
                string[] arrayValue = dataRow.Split('\t');

                ID = Int32.Parse(arrayValue[0]);

                // 【取变量】MoneyNum,显示额外价值
                MoneyNum = Int32.Parse(arrayValue[1]);
                // 【取变量】MoneyConsum,现价
                MoneyConsum = Int32.Parse(arrayValue[2]);
                // 【取变量】Type,货币类型:1元宝，2美金，3点券
                Type = Int32.Parse(arrayValue[3]);
                // 【取变量】RMBID,对应的SDK的ID
                RMBID = Int32.Parse(arrayValue[4]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Parses the saved row and then clears it, so it can run only once after a delayed
            // Load.
            string[] arrayValue = this.dataRow.Split('\t');

            // 【取变量】MoneyNum,显示额外价值
            MoneyNum = Int32.Parse(arrayValue[1]);
            // 【取变量】MoneyConsum,现价
            MoneyConsum = Int32.Parse(arrayValue[2]);
            // 【取变量】Type,货币类型:1元宝，2美金，3点券
            Type = Int32.Parse(arrayValue[3]);
            // 【取变量】RMBID,对应的SDK的ID
            RMBID = Int32.Parse(arrayValue[4]);

            mIsInit = true;
            dataRow = string.Empty;
        }

        #endregion
    }
}
