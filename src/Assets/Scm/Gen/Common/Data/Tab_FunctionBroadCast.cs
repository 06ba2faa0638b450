/*
 * Converts one tab-separated row into a Tab_FunctionBroadCast with five integer fields, columns 0
 * to 4 in declaration order. With DataProvider.IsDelayLoad set, Load stores the row and parses
 * just ID, and the private Init parses columns 1 to 4 later and empties the stored row; otherwise
 * Load parses all five right away and marks the instance initialised.
 */
namespace Shark
{
    using System;

    /// <summary>
    /// Tab_FunctionBroadCast接口
    /// </summary>
    public class Tab_FunctionBroadCast : IDataUnit
    {

        private bool mIsInit = false;

        /// <summary>
        /// 主键ID
        /// </summary>
        public int ID;
        /// <summary>
        /// 功能入口表ID
        /// </summary>
        public int FunctionBaseId;
        /// <summary>
        /// 广播激活参数
        /// </summary>
        public int BroadcastParam;
        /// <summary>
        /// 广播激活参数二
        /// </summary>
        public int BroadCastParamSec;
        /// <summary>
        /// 广播开启ID
        /// </summary>
        public int BroadcastID;

        /// <summary>
        /// 读一行数据
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // IndexOf finds the first tab, so for "30\t..." only "30" is parsed; a row without
                // any tab makes Substring throw.
                ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            string[] dataValues = dataRow.Split('\t');
            // Each column goes through int.Parse, so an empty or non-numeric cell throws
            // FormatException and a row shorter than five columns throws IndexOutOfRangeException.
            ID = int.Parse(dataValues[0]);
            FunctionBaseId = int.Parse(dataValues[1]);
            BroadcastParam = int.Parse(dataValues[2]);
            BroadCastParamSec = int.Parse(dataValues[3]);
            BroadcastID = int.Parse(dataValues[4]);
            mIsInit = true;
        }

        public int GetId()
        {
            // ID comes from column 0 in both branches of Load, so it is valid before Init runs.
            return ID;
        }

        private void Init()
        {
            string[] dataValues = dataRow.Split('\t');
            FunctionBaseId = int.Parse(dataValues[1]);
            BroadcastParam = int.Parse(dataValues[2]);
            BroadCastParamSec = int.Parse(dataValues[3]);
            BroadcastID = int.Parse(dataValues[4]);
            mIsInit = true;
            dataRow = string.Empty; //释放内存
        }

        private string dataRow = string.Empty;
    }

    /// <summary>
    /// Tab_FunctionBroadCast实例类
    /// </summary>
    public class Tab_FunctionBroadCastProvider : DataInstance<Tab_FunctionBroadCast>
    {	

    }
}
