/*
 * Parses one tab-separated row of eight integer columns into ID, StrDic, MoneyType, MoneyNum, Dic,
 * LevelLimit, ExtraReward and ShowItem. Load parses all of them at once unless
 * DataProvider.IsDelayLoad is set. In that case it keeps the raw row and parses only ID, so the
 * private Init can fill the rest later from that row. Both paths set mIsInit when done.
 */
using System;

namespace Shark
{
    public class Tab_SYHYuanBaoInvest : IDataUnit
    {
        #region 表格原变量
        public int ID;

        public int StrDic;

        public int MoneyType;

        public int MoneyNum;

        public int Dic;

        public int LevelLimit;

        public int ExtraReward;

        public int ShowItem;


        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        #region 自动生成

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;

                // The ID field ends at the first tab; with no tab, Substring receives -1 and
                // throws.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Columns 0–7 must all be present and numeric, or the Split indexing or
                // Int32.Parse throws.
                string[] arrayValue = dataRow.Split('\t');

                ID = Int32.Parse(arrayValue[0]);

                // 【取变量】StrDic,MD文本
                StrDic = Int32.Parse(arrayValue[1]);
                // 【取变量】MoneyType,类型 1元宝 2美金 3点券
                MoneyType = Int32.Parse(arrayValue[2]);
                // 【取变量】MoneyNum,花费数量
                MoneyNum = Int32.Parse(arrayValue[3]);
                Dic = Int32.Parse(arrayValue[4]);
                // 【取变量】LevelLimit,等级
                LevelLimit = Int32.Parse(arrayValue[5]);
                // 【取变量】ExtraReward,额外奖励
                ExtraReward = Int32.Parse(arrayValue[6]);
                // 【取变量】ShowItem,类型为90时，奖励中显示
                ShowItem = Int32.Parse(arrayValue[7]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Needs the row from a delayed Load. After this call clears it, another call fails at
            // index 1.
            string[] arrayValue = this.dataRow.Split('\t');

            // 【取变量】StrDic,MD文本
            StrDic = Int32.Parse(arrayValue[1]);
            // 【取变量】MoneyType,类型 1元宝 2美金 3点券
            MoneyType = Int32.Parse(arrayValue[2]);
            // 【取变量】MoneyNum,花费数量
            MoneyNum = Int32.Parse(arrayValue[3]);
            Dic = Int32.Parse(arrayValue[4]);
            // 【取变量】LevelLimit,等级
            LevelLimit = Int32.Parse(arrayValue[5]);
            // 【取变量】ExtraReward,额外奖励
            ExtraReward = Int32.Parse(arrayValue[6]);
            // 【取变量】ShowItem,类型为90时，奖励中显示
            ShowItem = Int32.Parse(arrayValue[7]);

            mIsInit = true;
            // Releases the stored row once it has been parsed.
            dataRow = string.Empty;
        }

        #endregion
    }
}
