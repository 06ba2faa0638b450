/*
 * Parses one four-column tab-separated row into an id, a name and two integers. When
 * DataProvider.IsDelayLoad is set, Load stores the row and reads only the id, and Init fills the
 * remaining three fields and releases the row.
 */
using System;

namespace Shark
{
    /// <summary>
    /// 表 导游游戏加分
    /// </summary>
    public class Tab_GuideCollectBase : IDataUnit
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id;

        /// <summary>
        /// 功能名称
        /// </summary>
		public string Name;

        /// <summary>
        /// 解救人质积分
        /// </summary>
		public int AddPointNum;

        /// <summary>
        /// 解救时的战斗概率
        /// </summary>
		public int CombatProbability;

        /// <summary>
        /// 字段序列
        /// ID	功能名称	解救人质积分	解救时的战斗概率
        /// int	string	int	int
        /// </summary>
        private string dataRow = string.Empty;

        private bool mIsInit = false;

        /// <summary>
        /// 加载数据
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The id is whatever precedes the first tab; non-numeric text makes int.Parse
                // throw.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arrayDataRow = dataRow.Split('\t');
            
                Id = int.Parse(arrayDataRow[0]);
                // The name column is copied as-is, with no trimming or parsing.
                Name = arrayDataRow[1];
                AddPointNum = int.Parse(arrayDataRow[2]);
                CombatProbability = int.Parse(arrayDataRow[3]);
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
            
            // Column indexes here must stay in step with the eager branch of Load.
            Name = arrayDataRow[1];
            AddPointNum = int.Parse(arrayDataRow[2]);
            CombatProbability = int.Parse(arrayDataRow[3]);
			mIsInit = true;
            this.dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表 导游游戏加分
    /// </summary>
    public class Tab_GuideCollectBaseProvider : DataInstance<Tab_GuideCollectBase>
    {
    }
}
