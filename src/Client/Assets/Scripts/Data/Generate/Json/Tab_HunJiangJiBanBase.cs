/*
 * Turns one tab-separated row of 18 columns into a formation record: key, name, quality, two skill
 * ids, seven member ids, and three attribute ids followed by three attribute values. Load parses
 * every column at once, or, under DataProvider.IsDelayLoad, keeps the row and parses only the key
 * so that Init can read columns 1 onward later. Both paths read the columns in the same fixed
 * order.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_HunJiangJiBanBase : IDataUnit
    {
        public int ID;                                          // 阵型左边ID
        public string Name;                                          // 阵法名
        public int Quality;                                          // 品质
        

        /// <summary>
        /// 开始载入数据
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the key before the first tab is parsed; the four lists stay empty until
                // Init runs.
                ID = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] fields = dataRow.Split('\t');
                int index = 0;
                ID = int.Parse(fields[index++]);          // 阵型左边ID
                Name = (fields[index++]);          // 阵法名
                Quality = int.Parse(fields[index++]);          // 品质
                // Columns 3 and 4 fill SkillIDList with two entries.
                SkillIDList.Add(int.Parse(fields[index ++]));
                SkillIDList.Add(int.Parse(fields[index ++]));
                
                // Columns 5 to 11 fill HunJiangIDList in order with seven entries, so
                // HunJiangIDList[0] is column 5 and HunJiangIDList[6] is column 11.
                HunJiangIDList.Add(int.Parse(fields[index ++]));
                HunJiangIDList.Add(int.Parse(fields[index ++]));
                HunJiangIDList.Add(int.Parse(fields[index ++]));
                HunJiangIDList.Add(int.Parse(fields[index ++]));
                HunJiangIDList.Add(int.Parse(fields[index ++]));
                HunJiangIDList.Add(int.Parse(fields[index ++]));
                HunJiangIDList.Add(int.Parse(fields[index ++]));
                
                // The attribute ids come as a block of three (columns 12 to 14) and the values as
                // a following block (columns 15 to 17); ShangZhenAttrIdList[1] from column 13
                // pairs with ShangZhenAttrValList[1] from column 16.
                ShangZhenAttrIdList.Add(int.Parse(fields[index ++]));
                ShangZhenAttrIdList.Add(int.Parse(fields[index ++]));
                ShangZhenAttrIdList.Add(int.Parse(fields[index ++]));
                
                ShangZhenAttrValList.Add(int.Parse(fields[index ++]));
                ShangZhenAttrValList.Add(int.Parse(fields[index ++]));
                ShangZhenAttrValList.Add(int.Parse(fields[index ++]));
                
                // A row shorter than 18 columns throws an index error before reaching this line.
                mIsInit = true;
            }
        }
        
        /// <summary>
        /// 返回记录的主键
        /// </summary>
        public int GetId()
        {
            return ID;
        }
        
    
        private	void Init()
        {
            string[] fields = dataRow.Split('\t');
            // Index 1 skips the key parsed by Load.
            int index = 1;
            Name = (fields[index++]);          // 阵法名
            Quality = int.Parse(fields[index++]);          // 品质
            SkillIDList.Add(int.Parse(fields[index ++]));
            SkillIDList.Add(int.Parse(fields[index ++]));
            
            HunJiangIDList.Add(int.Parse(fields[index ++]));
            HunJiangIDList.Add(int.Parse(fields[index ++]));
            HunJiangIDList.Add(int.Parse(fields[index ++]));
            HunJiangIDList.Add(int.Parse(fields[index ++]));
            HunJiangIDList.Add(int.Parse(fields[index ++]));
            HunJiangIDList.Add(int.Parse(fields[index ++]));
            HunJiangIDList.Add(int.Parse(fields[index ++]));
            
            ShangZhenAttrIdList.Add(int.Parse(fields[index ++]));
            ShangZhenAttrIdList.Add(int.Parse(fields[index ++]));
            ShangZhenAttrIdList.Add(int.Parse(fields[index ++]));
            
            ShangZhenAttrValList.Add(int.Parse(fields[index ++]));
            ShangZhenAttrValList.Add(int.Parse(fields[index ++]));
            ShangZhenAttrValList.Add(int.Parse(fields[index ++]));
            
            mIsInit = true; 
            dataRow = string.Empty;                                                        
        }

        public List<int>			SkillIDList = new List<int>();
        public List<int>			HunJiangIDList = new List<int>();
        public List<int>			ShangZhenAttrIdList = new List<int>();
        public List<int>			ShangZhenAttrValList = new List<int>();
        
        private string dataRow = string.Empty;	// 保存记录所在的行
        private bool mIsInit = false;	// 是否已经加载
    }

    public class Tab_HunJiangJiBanBaseProvider : DataInstance<Tab_HunJiangJiBanBase>
    {
        
    }
}
