/*
 * Turns one four-column tab-separated row into a guild level key and three integer amounts. Load
 * parses everything immediately unless DataProvider.IsDelayLoad is set; then it keeps the row and
 * reads only the key, and Init parses the remaining columns and drops the text.
 */
using System;

namespace Shark
{
    /// <summary>
    /// 表 公会粮盒
    /// </summary>
    public class Tab_GuildFoodBox : IDataUnit
    {
        /// <summary>
        /// 公会等级
        /// </summary>
        public int Id;

        /// <summary>
        /// 每日生产定额
        /// </summary>
        public int Foods;

        /// <summary>
        /// 经验
        /// </summary>
        public int ExpBonus;

        /// <summary>
        /// 资金
        /// </summary>
        public int MoneyBonus;

        /// <summary>
        /// 字段序列
        /// 公会等级	每日生产定额	经验	资金
        /// int	int	int	int
        /// </summary>
        private string dataRow = string.Empty;

        private bool mIsInit = false;

        /// <summary>
        /// 加载数据
        /// </summary>
        public void Load(string dataRow)
        {
            // In deferred mode only the key is needed up front, so the other three columns stay
            // unparsed.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row "2<tab>100<tab>..." gives Id 2; a row with no tab makes Substring throw.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arrayDataRow = dataRow.Split('\t');
            
                Id = int.Parse(arrayDataRow[0]);
                Foods = int.Parse(arrayDataRow[1]);
                ExpBonus = int.Parse(arrayDataRow[2]);
                MoneyBonus = int.Parse(arrayDataRow[3]);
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
            
            // Columns 1 to 3 are read in the same order as in Load.
            Foods = int.Parse(arrayDataRow[1]);
            ExpBonus = int.Parse(arrayDataRow[2]);
            MoneyBonus = int.Parse(arrayDataRow[3]);
			mIsInit = true;
            // Clearing the stored row leaves only the parsed fields on the instance.
            this.dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表 公会粮盒
    /// </summary>
    public class Tab_GuildFoodBoxProvider : DataInstance<Tab_GuildFoodBox>
    {
    }
}
