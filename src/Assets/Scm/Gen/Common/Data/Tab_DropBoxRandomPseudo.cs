/*
 * Reads one tab-separated row into a Tab_DropBoxRandomPseudo, parsing columns 0, 2, 3 and 4 as
 * integers and keeping columns 1 and 5 as strings. Load either fills everything at once or, under
 * DataProvider.IsDelayLoad, sets only Id and saves the row for the private Init to parse later,
 * after which the saved row is cleared.
 */
namespace Shark
{
    using System;

    /// <summary>
    /// Tab_DropBoxRandomPseudo接口
    /// </summary>
    public class Tab_DropBoxRandomPseudo : IDataUnit
    {

        private bool mIsInit = false;

        /// <summary>
        /// 废弃列
        /// </summary>
        public int Id;
        public string rubbish2info;
        public int MdId;
        public int TimeCycle;
        public int ResetType;
        public string Probability;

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
            rubbish2info = (dataValues[1]);
            // int.Parse rejects empty cells, so MdId, TimeCycle and ResetType each need a number;
            // for example "7\tx\t\t3\t1\tp" splits into six cells with "" at column 2 and throws
            // FormatException here.
            MdId = int.Parse(dataValues[2]);
            TimeCycle = int.Parse(dataValues[3]);
            ResetType = int.Parse(dataValues[4]);
            Probability = (dataValues[5]);
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Column 0 is skipped because the delayed Load has already set Id from it.
            string[] dataValues = dataRow.Split('\t');
            rubbish2info = (dataValues[1]);
            MdId = int.Parse(dataValues[2]);
            TimeCycle = int.Parse(dataValues[3]);
            ResetType = int.Parse(dataValues[4]);
            Probability = (dataValues[5]);
            mIsInit = true;
            dataRow = string.Empty; //释放内存
        }

        private string dataRow = string.Empty;
    }

    /// <summary>
    /// Tab_DropBoxRandomPseudo实例类
    /// </summary>
    public class Tab_DropBoxRandomPseudoProvider : DataInstance<Tab_DropBoxRandomPseudo>
    {	

    }
}
