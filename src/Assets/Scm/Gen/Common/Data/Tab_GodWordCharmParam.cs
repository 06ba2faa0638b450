/*
 * Loads a two-column integer row into Id and Value, both through int.Parse. When
 * DataProvider.IsDelayLoad is set, Load records only Id and keeps the row, and the private Init
 * later sets Value from column 1 and empties the stored row.
 */
namespace Shark
{
    using System;

    /// <summary>
    /// Tab_GodWordCharmParam接口
    /// </summary>
    public class Tab_GodWordCharmParam : IDataUnit
    {

        private bool mIsInit = false;

        /// <summary>
        /// 序号
        /// </summary>
        public int Id;
        /// <summary>
        /// 魅力上限
        /// </summary>
        public int Value;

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
            // An empty Value cell throws FormatException here, since Split keeps empty entries and
            // int.Parse does not accept an empty string.
            Value = int.Parse(dataValues[1]);
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] dataValues = dataRow.Split('\t');
            // Id is left untouched because the delayed Load already parsed it from the same row.
            Value = int.Parse(dataValues[1]);
            mIsInit = true;
            dataRow = string.Empty; //释放内存
        }

        private string dataRow = string.Empty;
    }

    /// <summary>
    /// Tab_GodWordCharmParam实例类
    /// </summary>
    public class Tab_GodWordCharmParamProvider : DataInstance<Tab_GodWordCharmParam>
    {	

    }
}
