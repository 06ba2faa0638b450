using System;

namespace Shark
{
    /// <summary>
    /// 表 导游收集Boss台词
    /// </summary>
    public class Tab_GuideCollectBossTips : IDataUnit
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id;

        /// <summary>
        /// 名称
        /// </summary>
		public string Name;

        /// <summary>
        /// BOSS假单位ID
        /// </summary>
		public int BossFakeObjId;

        /// <summary>
        /// BOSS CharModelID
        /// </summary>
		public int BossCharModelId;

        /// <summary>
        /// BOSS台词
        /// </summary>
		public int BossTalk;

        /// <summary>
        /// 字段序列
        /// ID	名称	BOSS假单位ID	BOSS CharModelID	BOSS台词
        /// int	string	int	int	int
        /// </summary>
        private string dataRow = string.Empty;

        /// <summary>
        /// True once all five columns are parsed; false after a delayed load until Init runs.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// 加载数据
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The id is the text before the first tab. A row without a tab throws here.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least five columns. Name is kept verbatim, and the three id
                // columns after it must be integers.
                string[] arrayDataRow = dataRow.Split('\t');
            
                Id = int.Parse(arrayDataRow[0]);
                Name = arrayDataRow[1];
                BossFakeObjId = int.Parse(arrayDataRow[2]);
                BossCharModelId = int.Parse(arrayDataRow[3]);
                BossTalk = int.Parse(arrayDataRow[4]);
				mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 to 4 from the stored row and clears it, so a second call would find no
        /// columns to read.
        /// </summary>
        private void Init()
        {
            string[] arrayDataRow = dataRow.Split('\t');
            
            Name = arrayDataRow[1];
            BossFakeObjId = int.Parse(arrayDataRow[2]);
            BossCharModelId = int.Parse(arrayDataRow[3]);
            BossTalk = int.Parse(arrayDataRow[4]);
			mIsInit = true;
            this.dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表 导游收集Boss台词
    /// </summary>
    public class Tab_GuideCollectBossTipsProvider : DataInstance<Tab_GuideCollectBossTips>
    {
    }
}
