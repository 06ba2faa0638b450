/*
 * Holds one row of three integer columns: key Id, MaxCount and RefixDropBoxId. Under
 * DataProvider.IsDelayLoad, Load sets just Id and keeps the raw row, and Init later parses the
 * other two from it and drops the row; otherwise Load parses all three immediately.
 */
namespace Shark
{
    using System;

    /// <summary>
    /// Tab_DropBoxRefix接口
    /// </summary>
    public class Tab_DropBoxRefix : IDataUnit
    {

        private bool mIsInit = false;

        /// <summary>
        /// 主键
        /// </summary>
        public int Id;
        /// <summary>
        /// 最大掉落次数
        /// </summary>
        public int MaxCount;
        /// <summary>
        /// 修正掉落表ID
        /// </summary>
        public int RefixDropBoxId;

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
            // For the row "5\t3\t12", Id becomes 5, MaxCount 3 and RefixDropBoxId 12; any columns
            // after the third are ignored.
            Id = int.Parse(dataValues[0]);
            MaxCount = int.Parse(dataValues[1]);
            RefixDropBoxId = int.Parse(dataValues[2]);
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // If the stored row is already empty, Split returns a single empty element and
            // dataValues[1] throws IndexOutOfRangeException.
            string[] dataValues = dataRow.Split('\t');
            MaxCount = int.Parse(dataValues[1]);
            RefixDropBoxId = int.Parse(dataValues[2]);
            mIsInit = true;
            dataRow = string.Empty; //释放内存
        }

        private string dataRow = string.Empty;
    }

    /// <summary>
    /// Tab_DropBoxRefix实例类
    /// </summary>
    public class Tab_DropBoxRefixProvider : DataInstance<Tab_DropBoxRefix>
    {	

    }
}
