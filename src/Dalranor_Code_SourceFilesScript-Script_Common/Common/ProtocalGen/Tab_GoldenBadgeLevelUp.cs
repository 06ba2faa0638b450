/*
 * Holds one tab-separated row of the badge level-up table as typed fields. Load either parses
 * every column at once or, when DataProvider.IsDelayLoad is set, keeps the raw row and parses only
 * the key, leaving Init to parse the rest later and clear the stored text. Both paths read the
 * same column indexes, so a column change must be made in both.
 */
using System;
using System.Collections.Generic;

namespace Shark
{

    /// <summary>
    /// 表 徽章升级
    /// </summary>
    public class Tab_GoldenBadgeLevelUp : IDataUnit
    {
        /// <summary>
        /// 徽章ID
        /// </summary>
        public int Id;

        /// <summary>
        /// 激活花费的物品id
        /// </summary>
		public int CostItemId;

        /// <summary>
        /// 激活花费的物品数量
        /// </summary>
		public int CostItemCount;

        /// <summary>
        /// 激活徽章加成属性id
        /// </summary>
		public List<int> AttrIdList = new List<int>();

        /// <summary>
        /// 激活徽章加成属性数量
        /// </summary>
		public List<int> AttrValueList = new List<int>();

        /// <summary>
        /// 字段序列
        /// 徽章ID	激活花费的物品id	激活花费的物品数量	激活徽章加成属性id	激活徽章加成属性数量	激活徽章加成属性id	激活徽章加成属性数量	激活徽章加成属性id	激活徽章加成属性数量
        /// int	int	int	int	int	int	int	int	int
        /// </summary>
        private string dataRow = string.Empty;

        /// <summary>
        /// Becomes true once every column has been parsed, either by the eager branch of Load or by
        /// Init.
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
                // Only the text before the first tab is parsed, so "501<tab>2001<tab>..." gives
                // Substring(0, 3) = "501"; a row with no tab makes IndexOf return -1 and Substring
                // throw.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arrayDataRow = dataRow.Split('\t');
            
                Id = int.Parse(arrayDataRow[0]);
                CostItemId = int.Parse(arrayDataRow[1]);
                CostItemCount = int.Parse(arrayDataRow[2]);
				// Columns 3 to 8 alternate id and value, so AttrIdList[i] pairs with
				// AttrValueList[i] and each list ends with three entries.
				AttrIdList.Add(int.Parse(arrayDataRow[3]));
                AttrValueList.Add(int.Parse(arrayDataRow[4]));
				AttrIdList.Add(int.Parse(arrayDataRow[5]));
                AttrValueList.Add(int.Parse(arrayDataRow[6]));
				AttrIdList.Add(int.Parse(arrayDataRow[7]));
                AttrValueList.Add(int.Parse(arrayDataRow[8]));
				mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] arrayDataRow = dataRow.Split('\t');
            
            // Index 0 is skipped because Load has already set Id from this same row.
            CostItemId = int.Parse(arrayDataRow[1]);
            CostItemCount = int.Parse(arrayDataRow[2]);
            AttrIdList.Add(int.Parse(arrayDataRow[3]));
            AttrValueList.Add(int.Parse(arrayDataRow[4]));
            AttrIdList.Add(int.Parse(arrayDataRow[5]));
            AttrValueList.Add(int.Parse(arrayDataRow[6]));
            AttrIdList.Add(int.Parse(arrayDataRow[7]));
            AttrValueList.Add(int.Parse(arrayDataRow[8]));
			mIsInit = true;
            // After clearing, a second Init would split an empty string into one element and fail
            // at index 1.
            this.dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表 徽章升级
    /// </summary>
    public class Tab_GoldenBadgeLevelUpProvider : DataInstance<Tab_GoldenBadgeLevelUp>
    {
    }
}
