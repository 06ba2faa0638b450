/*
 * Parses one tab-separated row into a Tab_DropBoxRandom: column 0 becomes the integer Id and
 * columns 1 through 5 are kept as raw strings. When DataProvider.IsDelayLoad is set, Load parses
 * only the key and stores the row, and the private Init later splits that stored row and fills the
 * remaining fields.
 */
namespace Shark
{
    using System;

    /// <summary>
    /// Tab_DropBoxRandom接口
    /// </summary>
    public class Tab_DropBoxRandom : IDataUnit
    {

        private bool mIsInit = false;

        /// <summary>
        /// 废弃列
        /// </summary>
        public int Id;
        public string rubbish2info;
        public string Class;
        public string ItemID;
        public string ItemNum;
        public string ItemProbability;

        /// <summary>
        /// 读一行数据
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed; a row with no tab gives IndexOf
                // -1, and Substring then throws ArgumentOutOfRangeException.
                Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            string[] dataValues = dataRow.Split('\t');
            Id = int.Parse(dataValues[0]);
            rubbish2info = (dataValues[1]);
            Class = (dataValues[2]);
            ItemID = (dataValues[3]);
            ItemNum = (dataValues[4]);
            // All five non-key columns stay unparsed strings, so an empty cell simply yields an
            // empty string; a row with fewer than six columns throws IndexOutOfRangeException.
            ItemProbability = (dataValues[5]);
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] dataValues = dataRow.Split('\t');
            rubbish2info = (dataValues[1]);
            Class = (dataValues[2]);
            ItemID = (dataValues[3]);
            ItemNum = (dataValues[4]);
            ItemProbability = (dataValues[5]);
            mIsInit = true;
            dataRow = string.Empty; //释放内存
        }

        private string dataRow = string.Empty;
    }

    /// <summary>
    /// Tab_DropBoxRandom实例类
    /// </summary>
    public class Tab_DropBoxRandomProvider : DataInstance<Tab_DropBoxRandom>
    {	

    }
}
