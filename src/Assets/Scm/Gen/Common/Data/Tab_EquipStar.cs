/*
 * Parses a row of seven integer columns: the key Id and six values appended in order to RateList.
 * Load does this at once unless DataProvider.IsDelayLoad is set, in which case it keeps the raw
 * row and sets only Id, and the private Init later fills RateList from that row and clears it.
 */
namespace Shark
{
    using System;

    using System.Collections.Generic;

    /// <summary>
    /// Tab_EquipStar接口
    /// </summary>
    public class Tab_EquipStar : IDataUnit
    {

        private bool mIsInit = false;

        /// <summary>
        /// 跳跃段落读列
        /// </summary>
        public List<int> RateList = new List<int>();
        /// <summary>
        /// 主键ID
        /// </summary>
        public int Id;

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
            // For the row "2\t100\t80\t60\t40\t20\t10", RateList becomes [100, 80, 60, 40, 20,
            // 10], so RateList[i] is column i + 1.
            RateList.Add(int.Parse(dataValues[1]));
            RateList.Add(int.Parse(dataValues[2]));
            RateList.Add(int.Parse(dataValues[3]));
            RateList.Add(int.Parse(dataValues[4]));
            RateList.Add(int.Parse(dataValues[5]));
            RateList.Add(int.Parse(dataValues[6]));
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] dataValues = dataRow.Split('\t');
            // RateList is appended to, not replaced, so it holds exactly six entries only if it
            // was empty when Init began.
            RateList.Add(int.Parse(dataValues[1]));
            RateList.Add(int.Parse(dataValues[2]));
            RateList.Add(int.Parse(dataValues[3]));
            RateList.Add(int.Parse(dataValues[4]));
            RateList.Add(int.Parse(dataValues[5]));
            RateList.Add(int.Parse(dataValues[6]));
            mIsInit = true;
            dataRow = string.Empty; //释放内存
        }

        private string dataRow = string.Empty;
    }

    /// <summary>
    /// Tab_EquipStar实例类
    /// </summary>
    public class Tab_EquipStarProvider : DataInstance<Tab_EquipStar>
    {	

    }
}
