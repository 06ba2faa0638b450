/*
 * Turns one tab-separated row of 9 columns into a record with a key, two names, a numeric world
 * id, two icon strings, a flag id and two more text fields. Load parses all columns at once, or,
 * under DataProvider.IsDelayLoad, keeps the row and parses only the key. Init reads columns 1
 * onward from the kept row later.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_HuanJingType : IDataUnit
    {
        public int Id;                                          // 唯一ID
        public string WorldName;                                          // 阵列名称
        public int WorldId;                                          // 阵列ID
        public string Name;                                          // 幻境种类名称
        public int Flagid;                                          // 势力indue
        public string UIIcon;                                          
        public string LeftEffect;                                          
        

        /// <summary>
        /// 开始载入数据
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the leading key is parsed here; every string field stays null and IconList
                // stays empty until Init runs.
                Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] fields = dataRow.Split('\t');
                int index = 0;
                Id = int.Parse(fields[index++]);          // 唯一ID
                WorldName = (fields[index++]);          // 阵列名称
                WorldId = int.Parse(fields[index++]);          // 阵列ID
                Name = (fields[index++]);          // 幻境种类名称
                // Columns 4 and 5 go into IconList in order, so IconList[0] is column 4 and
                // IconList[1] is column 5; empty columns are added as empty strings.
                IconList.Add(fields[index ++]);
                
                IconList.Add(fields[index ++]);
                
                // Flagid sits after the icons at column 6, so the icon pair must stay two columns
                // wide for this and the later columns to line up.
                Flagid = int.Parse(fields[index++]);          // 势力indue
                UIIcon = (fields[index++]);          
                LeftEffect = (fields[index++]);          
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
            // Index 1 skips the key column that Load already parsed.
            int index = 1;
            WorldName = (fields[index++]);          // 阵列名称
            WorldId = int.Parse(fields[index++]);          // 阵列ID
            Name = (fields[index++]);          // 幻境种类名称
            IconList.Add(fields[index ++]);
            
            IconList.Add(fields[index ++]);
            
            Flagid = int.Parse(fields[index++]);          // 势力indue
            UIIcon = (fields[index++]);          
            LeftEffect = (fields[index++]);          
            mIsInit = true; 
            dataRow = string.Empty;                                                        
        }

        /// <summary>
        /// Holds two strings after a parse; Add appends, so entries accumulate if the same instance
        /// is parsed again.
        /// </summary>
        public List<string>			IconList = new List<string>();
        
        private string dataRow = string.Empty;	// 保存记录所在的行
        private bool mIsInit = false;	// 是否已经加载
    }

    public class Tab_HuanJingTypeProvider : DataInstance<Tab_HuanJingType>
    {
        
    }
}
