/*
 * Turns one tab-separated row of 12 columns into a record with a key, a name, a quality id, a star
 * count and four attribute id/value pairs. Load parses everything at once, or, under
 * DataProvider.IsDelayLoad, keeps the row and parses only the key. Init parses columns 1 onward
 * from the kept row later.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_HunJiangGongMing : IDataUnit
    {
        public int Id;                                          // 主键ID
        public string Name;                                          // 构件名字
        public int Quality;                                          // 品质id
        public int StarCount;                                          // 构件星级
        

        /// <summary>
        /// 开始载入数据
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab; a row with no tab makes Substring
                // throw.
                Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] fields = dataRow.Split('\t');
                int index = 0;
                Id = int.Parse(fields[index++]);          // 主键ID
                Name = (fields[index++]);          // 构件名字
                Quality = int.Parse(fields[index++]);          // 品质id
                StarCount = int.Parse(fields[index++]);          // 构件星级
                // Columns 4 to 11 alternate id and value: pair k reads columns 4 + 2k and 5 + 2k,
                // so the last pair (k = 3) uses columns 10 and 11.
                AttrList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                AttrList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                AttrList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                AttrList.Add(int.Parse(fields[index ++]));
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
            // Index 1 skips the key column parsed in Load; the column order must stay identical to
            // the eager branch.
            int index = 1;
            Name = (fields[index++]);          // 构件名字
            Quality = int.Parse(fields[index++]);          // 品质id
            StarCount = int.Parse(fields[index++]);          // 构件星级
            AttrList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            AttrList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            AttrList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            AttrList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            mIsInit = true; 
            dataRow = string.Empty;                                                        
        }

        /// <summary>
        /// AttrList holds the ids and AttrValueList their values at the same index, four of each
        /// after a parse.
        /// </summary>
        public List<int>			AttrList = new List<int>();
        public List<int>			AttrValueList = new List<int>();
        
        private string dataRow = string.Empty;	// 保存记录所在的行
        private bool mIsInit = false;	// 是否已经加载
    }

    public class Tab_HunJiangGongMingProvider : DataInstance<Tab_HunJiangGongMing>
    {
        
    }
}
