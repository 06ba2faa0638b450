using System;
using System.Collections.Generic;

namespace Shark
{

    /// <summary>
    /// 表 成长礼包使用
    /// </summary>
    public class Tab_GrowUpBag : IDataUnit
    {
        /// <summary>
        /// 成长礼包ID
        /// </summary>
        public int ID;

        /// <summary>
        /// 成长礼包类型
        /// </summary>
		public int Type;

        /// <summary>
        /// 开启需要等级
        /// </summary>
		public int Days;

        /// <summary>
        /// 消耗绑定钻石
        /// </summary>
		public int ConsumeMoney;

        /// <summary>
        /// 物品ID
        /// </summary>
		public List<int> ItemIDList = new List<int>();

        /// <summary>
        /// 物品数量
        /// </summary>
		public List<int> ItemNumList = new List<int>();

        /// <summary>
        /// 开通增加buffID
        /// </summary>
		public int AddBuff;

        /// <summary>
        /// 字段序列
        /// 成长礼包ID	成长礼包类型	开启需要等级	消耗绑定钻石	物品ID	物品数量	物品ID	物品数量	物品ID	物品数量	开通增加buffID
        /// int	int	int	int	int	int	int	int	int	int	int
        /// </summary>
        private string dataRow = string.Empty;

        /// <summary>
        /// True once all columns are parsed; false after a delayed load until Init runs.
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
                // The id is the text before the first tab. A row without a tab throws here.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least eleven columns; an empty or non-numeric cell throws
                // FormatException.
                string[] arrayDataRow = dataRow.Split('\t');
            
                ID = int.Parse(arrayDataRow[0]);
                Type = int.Parse(arrayDataRow[1]);
                Days = int.Parse(arrayDataRow[2]);
                ConsumeMoney = int.Parse(arrayDataRow[3]);
				// Item ids and counts alternate in columns 4 to 9, so ItemIDList[i] pairs with
				// ItemNumList[i]. For example, i = 1 reads columns 6 and 7. AddBuff comes after
				// the pairs, in column 10.
				ItemIDList.Add(int.Parse(arrayDataRow[4]));
                ItemNumList.Add(int.Parse(arrayDataRow[5]));
				ItemIDList.Add(int.Parse(arrayDataRow[6]));
                ItemNumList.Add(int.Parse(arrayDataRow[7]));
				ItemIDList.Add(int.Parse(arrayDataRow[8]));
                ItemNumList.Add(int.Parse(arrayDataRow[9]));
                AddBuff = int.Parse(arrayDataRow[10]);
				mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses the columns after the id and clears the stored row. It appends to the lists, so
        /// it runs at most once.
        /// </summary>
        private void Init()
        {
            string[] arrayDataRow = dataRow.Split('\t');
            
            Type = int.Parse(arrayDataRow[1]);
            Days = int.Parse(arrayDataRow[2]);
            ConsumeMoney = int.Parse(arrayDataRow[3]);
            ItemIDList.Add(int.Parse(arrayDataRow[4]));
            ItemNumList.Add(int.Parse(arrayDataRow[5]));
            ItemIDList.Add(int.Parse(arrayDataRow[6]));
            ItemNumList.Add(int.Parse(arrayDataRow[7]));
            ItemIDList.Add(int.Parse(arrayDataRow[8]));
            ItemNumList.Add(int.Parse(arrayDataRow[9]));
            AddBuff = int.Parse(arrayDataRow[10]);
			mIsInit = true;
            this.dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表 成长礼包使用
    /// </summary>
    public class Tab_GrowUpBagProvider : DataInstance<Tab_GrowUpBag>
    {
    }
}
