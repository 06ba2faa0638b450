/*
 * Reads a two-column integer row, keyed by SceneID in column 0 with Exp in column 1; GetId returns
 * SceneID. Load either parses both at once or, under DataProvider.IsDelayLoad, only SceneID,
 * leaving Exp at 0 until the private Init parses it from the stored row.
 */
namespace Shark
{
    using System;

    /// <summary>
    /// Tab_GainExpDecrease接口
    /// </summary>
    public class Tab_GainExpDecrease : IDataUnit
    {

        private bool mIsInit = false;

        /// <summary>
        /// 关联编号
        /// </summary>
        public int SceneID;
        /// <summary>
        /// 经验衰减
        /// </summary>
        public int Exp;

        /// <summary>
        /// 读一行数据
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                SceneID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            string[] dataValues = dataRow.Split('\t');
            SceneID = int.Parse(dataValues[0]);
            // For "1001\t80", SceneID is 1001 and Exp is 80; any third column is ignored.
            Exp = int.Parse(dataValues[1]);
            mIsInit = true;
        }

        public int GetId()
        {
            return SceneID;
        }

        private void Init()
        {
            string[] dataValues = dataRow.Split('\t');
            Exp = int.Parse(dataValues[1]);
            mIsInit = true;
            dataRow = string.Empty; //释放内存
        }

        private string dataRow = string.Empty;
    }

    /// <summary>
    /// Tab_GainExpDecrease实例类
    /// </summary>
    public class Tab_GainExpDecreaseProvider : DataInstance<Tab_GainExpDecrease>
    {	

    }
}
