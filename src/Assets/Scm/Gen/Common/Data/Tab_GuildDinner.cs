/*
 * Turns a three-column integer row into Id, Cost and Bonus. Load parses all three unless
 * DataProvider.IsDelayLoad is set; then it parses Id, saves the row, and Cost and Bonus stay 0
 * until the private Init reads them from the saved row and clears it.
 */
namespace Shark
{
    using System;

    /// <summary>
    /// Tab_GuildDinner接口
    /// </summary>
    public class Tab_GuildDinner : IDataUnit
    {

        private bool mIsInit = false;

        /// <summary>
        /// 序号
        /// </summary>
        public int Id;
        /// <summary>
        /// 消费元宝
        /// </summary>
        public int Cost;
        /// <summary>
        /// 奖励贡献
        /// </summary>
        public int Bonus;

        /// <summary>
        /// 读一行数据
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            string[] dataValues = dataRow.Split('\t');
            Id = int.Parse(dataValues[0]);
            // For "1\t200\t50", Id is 1, Cost 200 and Bonus 50.
            Cost = int.Parse(dataValues[1]);
            Bonus = int.Parse(dataValues[2]);
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Called on an empty dataRow, Split gives a single element and dataValues[1] throws
            // IndexOutOfRangeException.
            string[] dataValues = dataRow.Split('\t');
            Cost = int.Parse(dataValues[1]);
            Bonus = int.Parse(dataValues[2]);
            mIsInit = true;
            dataRow = string.Empty; //释放内存
        }

        private string dataRow = string.Empty;
    }

    /// <summary>
    /// Tab_GuildDinner实例类
    /// </summary>
    public class Tab_GuildDinnerProvider : DataInstance<Tab_GuildDinner>
    {	

    }
}
