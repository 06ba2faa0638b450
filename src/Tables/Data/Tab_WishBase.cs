/*
 * Parses one tab-separated row of 15 columns into a record holding ten money costs (one per
 * column), a money reward, a daily free count, and a multiplier with its count. As in the other
 * tables, DataProvider.IsDelayLoad decides whether Load parses everything now or only reads the ID
 * and keeps the row in dataRow for Init to finish later. Tab_WishBaseProvider adds nothing of its
 * own to DataInstance<Tab_WishBase>.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// 数据表
    /// </summary>
    public class Tab_WishBase:IDataUnit
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID;

        /// <summary>
        /// 第N次友情召唤消耗金钱
        /// </summary>
        public List<int> ConsumMoneyList = new List<int>();

        /// <summary>
        /// 友情召唤奖励金钱
        /// </summary>
        public int AwardMoney;

        /// <summary>
        /// 每日免费雇佣次数
        /// </summary>
        public int GratisCount;

        /// <summary>
        /// 收益加成倍数
        /// </summary>
        public float Addition;

        /// <summary>
        /// 收益加成次数
        /// </summary>
        public int AdditionCount;
        
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the ID before the first tab is read here; a row without a tab makes
                // Substring throw.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                string[] field = dataRow.Split('\t');
                this.ID = int.Parse(field[0]);
                // Columns 1 to 10 are appended in order, so column 1 lands at index 0 and column
                // 10 at index 9; the list has ten entries only if it started empty.
                this.ConsumMoneyList.Add(int.Parse(field[1]));
                this.ConsumMoneyList.Add(int.Parse(field[2]));
                this.ConsumMoneyList.Add(int.Parse(field[3]));
                this.ConsumMoneyList.Add(int.Parse(field[4]));
                this.ConsumMoneyList.Add(int.Parse(field[5]));
                this.ConsumMoneyList.Add(int.Parse(field[6]));
                this.ConsumMoneyList.Add(int.Parse(field[7]));
                this.ConsumMoneyList.Add(int.Parse(field[8]));
                this.ConsumMoneyList.Add(int.Parse(field[9]));
                this.ConsumMoneyList.Add(int.Parse(field[10]));
                this.AwardMoney = int.Parse(field[11]);
                this.GratisCount = int.Parse(field[12]);
                // Parsed with the invariant culture so the decimal separator is always '.', and
                // "1.5" gives 1.5 even where the device locale uses a comma.
                this.Addition = float.Parse(field[13], CultureInfo.InvariantCulture);
                this.AdditionCount = int.Parse(field[14]);

                mIsInit = true;
            }
		}

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Finishes a delayed load from dataRow, skipping column 0. It clears dataRow at the end,
        /// so it can parse a stored row only once.
        /// </summary>
        private void Init(){
            string[] field = dataRow.Split('\t');
            this.ConsumMoneyList.Add(int.Parse(field[1]));
            this.ConsumMoneyList.Add(int.Parse(field[2]));
            this.ConsumMoneyList.Add(int.Parse(field[3]));
            this.ConsumMoneyList.Add(int.Parse(field[4]));
            this.ConsumMoneyList.Add(int.Parse(field[5]));
            this.ConsumMoneyList.Add(int.Parse(field[6]));
            this.ConsumMoneyList.Add(int.Parse(field[7]));
            this.ConsumMoneyList.Add(int.Parse(field[8]));
            this.ConsumMoneyList.Add(int.Parse(field[9]));
            this.ConsumMoneyList.Add(int.Parse(field[10]));
            this.AwardMoney = int.Parse(field[11]);
            this.GratisCount = int.Parse(field[12]);
            this.Addition = float.Parse(field[13], CultureInfo.InvariantCulture);
            this.AdditionCount = int.Parse(field[14]);

            mIsInit = true;
            dataRow = string.Empty;
        }
	}

	public class Tab_WishBaseProvider :DataInstance<Tab_WishBase>
    {
		
	}
}
