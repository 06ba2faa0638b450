/*
 * Turns one tab-separated reward row into an ID, two parallel lists of three prizes and counts,
 * and one extra prize. Load parses everything at once unless DataProvider.IsDelayLoad is set; then
 * it keeps the raw row and reads only the ID, and Init later parses columns 1 to 8 and clears the
 * stored text. The lists are only appended to, so each instance should go through exactly one full
 * parse.
 */
using System;
using System.Collections.Generic;

namespace Shark
{

    /// <summary>
    /// 表 许愿卡
    /// </summary>
    public class Tab_GreetingCardReward : IDataUnit
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID;

        /// <summary>
        /// 奖品1
        /// </summary>
		public List<int> ItemList = new List<int>();

        /// <summary>
        /// 奖品1数量
        /// </summary>
		public List<int> ItemCountList = new List<int>();

        /// <summary>
        /// 额外奖品
        /// </summary>
		public int SpecialItem;

        /// <summary>
        /// 额外奖品数量
        /// </summary>
		public int SpecialCount;

        /// <summary>
        /// 字段序列
        /// ID	奖品1	奖品2	奖品3	奖品1数量	奖品2数量	奖品3数量	额外奖品	额外奖品数量
        /// int	int	int	int	int	int	int	int	int
        /// </summary>
        private string dataRow = string.Empty;

        /// <summary>
        /// True only after all columns, not just the ID, have been read.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// 加载数据
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row "7<tab>..." yields ID 7 here while every other field keeps its default
                // until Init runs.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arrayDataRow = dataRow.Split('\t');
            
                ID = int.Parse(arrayDataRow[0]);
                // Unlike the badge table, the three item ids come first as a block (columns 1 to
                // 3) and their counts follow (columns 4 to 6), so ItemList[i] still pairs with
                // ItemCountList[i].
                ItemList.Add(int.Parse(arrayDataRow[1]));
                ItemList.Add(int.Parse(arrayDataRow[2]));
                ItemList.Add(int.Parse(arrayDataRow[3]));
                ItemCountList.Add(int.Parse(arrayDataRow[4]));
                ItemCountList.Add(int.Parse(arrayDataRow[5]));
                ItemCountList.Add(int.Parse(arrayDataRow[6]));
                // The extra prize sits outside the lists, in the last two columns.
                SpecialItem = int.Parse(arrayDataRow[7]);
                SpecialCount = int.Parse(arrayDataRow[8]);
				mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            string[] arrayDataRow = dataRow.Split('\t');
            
            // Mirrors the eager branch of Load column for column, minus the ID.
            ItemList.Add(int.Parse(arrayDataRow[1]));
            ItemList.Add(int.Parse(arrayDataRow[2]));
            ItemList.Add(int.Parse(arrayDataRow[3]));
            ItemCountList.Add(int.Parse(arrayDataRow[4]));
            ItemCountList.Add(int.Parse(arrayDataRow[5]));
            ItemCountList.Add(int.Parse(arrayDataRow[6]));
            SpecialItem = int.Parse(arrayDataRow[7]);
            SpecialCount = int.Parse(arrayDataRow[8]);
			mIsInit = true;
            // The raw row is dropped once its values live in the fields.
            this.dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表 许愿卡
    /// </summary>
    public class Tab_GreetingCardRewardProvider : DataInstance<Tab_GreetingCardReward>
    {
    }
}
