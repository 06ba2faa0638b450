/*
 * Parses one tab-separated row of six columns into a record holding a float ratio, a model number,
 * a flag and two further integers. With DataProvider.IsDelayLoad set, Load keeps the row and
 * parses only ID, and Init fills the rest from it. Otherwise Load fills every field at once. Both
 * paths read columns 1 to 5 identically.
 */
using System;
using UnityEngine;
using System.Globalization;

namespace Shark
{
    public class Tab_AttrPowerBase : IDataUnit
    {
        // 数据结构
        public int     ID;   // 主键ID
        public float   Ratio; //越高战力越低
        public int     Model; //计算模型
        public bool    IsBasePercentAdd; //基础属性百分比加成
        public int     PowerType; //影响的战力类型
        public int     InitialValue; //基础属性固定值(Model=4/5)
        
        // 是否被延迟加载了
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        #region 通用接口实现
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab; a row with no tab makes Substring
                // throw.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
                
            //开始解析数据
            string[] items = dataRow.Split('\t');
            ID = int.Parse(items[0]);
            // InvariantCulture makes a dot the decimal point whatever the device locale, so "0.5"
            // reads as one half everywhere.
            this.Ratio = float.Parse(items[1], CultureInfo.InvariantCulture);
            this.Model = int.Parse(items[2]);
            // Upper-casing makes "true", "True" and "TRUE" all give true; any other text, an empty
            // cell included, gives false rather than throwing.
            this.IsBasePercentAdd = items[3].ToUpper().Equals("TRUE")? true : false;
            this.PowerType = int.Parse(items[4]);
            this.InitialValue = int.Parse(items[5]);
            mIsInit = true;
        }
        
        /// <summary>
        /// 获得ID
        /// </summary>
        public int GetId()
        {
            return ID;
        }
        
        /// <summary>
        /// 延迟初始化
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
            this.Ratio = float.Parse(items[1], CultureInfo.InvariantCulture);
            this.Model = int.Parse(items[2]);
            this.IsBasePercentAdd = items[3].ToUpper().Equals("TRUE")? true : false;
            this.PowerType = int.Parse(items[4]);
            this.InitialValue = int.Parse(items[5]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
}
