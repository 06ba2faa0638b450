using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{

    /// <summary>
    /// 表 公会活动
    /// </summary>
    public class Tab_GuildActiveBase : IDataUnit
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
        /// 背景图片
        /// </summary>
		public string BgSprite;

        /// <summary>
        /// 简介
        /// </summary>
		public string Descript;

        /// <summary>
        /// 图标物品ID
        /// </summary>
		public int IconItemId;

        /// <summary>
        /// 解锁方式
        /// </summary>
		public string UnlockType;

        /// <summary>
        /// 开启方式
        /// </summary>
		public string OpenType;

        /// <summary>
        /// 达成条件类型
        /// </summary>
		public int TargetType;

        /// <summary>
        /// 链接活动ID
        /// </summary>
		public int ActivityID;

        /// <summary>
        /// 达成条件
        /// </summary>
		public List<float> TargetParamList = new List<float>();

        /// <summary>
        /// 字段序列
        /// ID	名称	背景图片	简介	图标物品ID	解锁方式	开启方式	达成条件类型	达成条件	达成条件	达成条件	达成条件	链接活动ID
        /// int	string	string	string	int	string	string	int	float	float	float	float	int
        /// </summary>
        private string dataRow = string.Empty;

        /// <summary>
        /// True once all 13 columns are parsed; false after a delayed load until Init runs.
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
                // The row needs at least 13 columns, indices 0 to 12.
                string[] arrayDataRow = dataRow.Split('\t');
            
                Id = int.Parse(arrayDataRow[0]);
                Name = arrayDataRow[1];
                BgSprite = arrayDataRow[2];
                Descript = arrayDataRow[3];
                IconItemId = int.Parse(arrayDataRow[4]);
                // UnlockType and OpenType are kept as raw text and are not parsed here.
                UnlockType = arrayDataRow[5];
                OpenType = arrayDataRow[6];
                TargetType = int.Parse(arrayDataRow[7]);
				// The four target values come from columns 8 to 11, so TargetParamList[i] is
				// column 8+i. They are parsed with the invariant culture: '.' is the decimal
				// point, and ',' is taken as a group separator, so "2,5" reads as 25.
				TargetParamList.Add(float.Parse(arrayDataRow[8], CultureInfo.InvariantCulture));
                TargetParamList.Add(float.Parse(arrayDataRow[9], CultureInfo.InvariantCulture));
                TargetParamList.Add(float.Parse(arrayDataRow[10], CultureInfo.InvariantCulture));
                TargetParamList.Add(float.Parse(arrayDataRow[11], CultureInfo.InvariantCulture));
                // ActivityID is read from the last column, after the target values, even though it
                // is declared before the list.
                ActivityID = int.Parse(arrayDataRow[12]);
				mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses the columns after the id and clears the stored row. It appends to
        /// TargetParamList, so it runs at most once.
        /// </summary>
        private void Init()
        {
            string[] arrayDataRow = dataRow.Split('\t');
            
            Name = arrayDataRow[1];
            BgSprite = arrayDataRow[2];
            Descript = arrayDataRow[3];
            IconItemId = int.Parse(arrayDataRow[4]);
            UnlockType = arrayDataRow[5];
            OpenType = arrayDataRow[6];
            TargetType = int.Parse(arrayDataRow[7]);
            TargetParamList.Add(float.Parse(arrayDataRow[8], CultureInfo.InvariantCulture));
            TargetParamList.Add(float.Parse(arrayDataRow[9], CultureInfo.InvariantCulture));
            TargetParamList.Add(float.Parse(arrayDataRow[10], CultureInfo.InvariantCulture));
            TargetParamList.Add(float.Parse(arrayDataRow[11], CultureInfo.InvariantCulture));
            ActivityID = int.Parse(arrayDataRow[12]);
			mIsInit = true;
            this.dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表 公会活动
    /// </summary>
    public class Tab_GuildActiveBaseProvider : DataInstance<Tab_GuildActiveBase>
    {
    }
}
