/*
 * Turns one tab-separated row of 9 columns into a record with a key, a quality, an experience
 * value and three attribute id/value pairs. Load parses all columns at once, or, under
 * DataProvider.IsDelayLoad, keeps the row and parses only the key so that Init can parse columns 1
 * onward from it later.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_HunJiangItemLevelUp : IDataUnit
    {
        public int Id;                                          // 主键
        public int Quality;                                          // 魂将品阶，数字1-11
        public int Exp;                                          // 默认初始经验
        

        /// <summary>
        /// 开始载入数据
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads the key from the text before the first tab; a row without a tab makes
                // Substring throw.
                Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] fields = dataRow.Split('\t');
                int index = 0;
                Id = int.Parse(fields[index++]);          // 主键
                Quality = int.Parse(fields[index++]);          // 魂将品阶，数字1-11
                Exp = int.Parse(fields[index++]);          // 默认初始经验
                // Columns 3 to 8 alternate id and value, so AttrIdList[i] comes from column 3 + 2i
                // and AttrValueList[i] from column 4 + 2i; for i = 2 these are columns 7 and 8.
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                mIsInit = true;
            }
        }
        
        /// <summary>
        /// 返回记录的主键
        /// </summary>
        public int GetId()
        {
            return Id;
        }
        
    
        private	void Init()
        {
            string[] fields = dataRow.Split('\t');
            // Index 1 skips the key column.
            int index = 1;
            Quality = int.Parse(fields[index++]);          // 魂将品阶，数字1-11
            Exp = int.Parse(fields[index++]);          // 默认初始经验
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            mIsInit = true; 
            // Emptying the kept row after parsing releases its text.
            dataRow = string.Empty;                                                        
        }

        public List<int>			AttrIdList = new List<int>();
        public List<int>			AttrValueList = new List<int>();
        
        private string dataRow = string.Empty;	// 保存记录所在的行
        private bool mIsInit = false;	// 是否已经加载
    }

    public class Tab_HunJiangItemLevelUpProvider : DataInstance<Tab_HunJiangItemLevelUp>
    {
        
    }
}
