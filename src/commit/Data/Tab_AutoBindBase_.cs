/*
 * Parses one tab-separated row of six columns into a record of three integer ids, each followed by
 * a name string. With DataProvider.IsDelayLoad set, Load keeps the row and reads only Id. Init
 * later parses the rest and clears the row. Otherwise Load parses all six columns at once.
 */
using System;
using UnityEngine;

namespace Shark
{
    public class Tab_AutoBindBase : IDataUnit
    {
        // 数据结构
        public int     Id;   // Id
        public string  Name; //Id名字
        public int     Type; //特性类别Id
        public string  TypeName; //特性类别名字
        public int     Class; //分类Id
        public string  ClassName; //分类名字
        
        // 是否被延迟加载了
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        #region 通用接口实现
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed; a row with no tab makes Substring
                // throw.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
                
            //开始解析数据
            string[] items = dataRow.Split('\t');
            Id = int.Parse(items[0]);
            this.Name = items[1];
            this.Type = int.Parse(items[2]);
            this.TypeName = items[3];
            this.Class = int.Parse(items[4]);
            // Names are copied raw, so empty cells become empty strings. ClassName at column 5 is
            // the last read, and a shorter row throws IndexOutOfRangeException.
            this.ClassName = items[5];
            mIsInit = true;
        }
        
        /// <summary>
        /// 获得ID
        /// </summary>
        public int GetId()
        {
            return Id;
        }
        
        /// <summary>
        /// 延迟初始化
        /// </summary>
        private void Init()
        {
            // Requires the stored row from the delayed Load; after a full Load, dataRow is empty
            // and items[1] throws.
            string[] items = dataRow.Split('\t');
            this.Name = items[1];
            this.Type = int.Parse(items[2]);
            this.TypeName = items[3];
            this.Class = int.Parse(items[4]);
            this.ClassName = items[5];
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
}
