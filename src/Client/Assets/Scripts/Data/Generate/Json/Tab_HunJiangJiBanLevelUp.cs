/*
 * Turns one tab-separated row of 14 columns into a level-up record: key, star count, cost item id
 * and amount, four attribute id/value pairs and two skill description strings. Load parses all
 * columns at once, or, under DataProvider.IsDelayLoad, keeps the row and parses only the key. Init
 * parses columns 1 onward from the kept row later.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_HunJiangJiBanLevelUp : IDataUnit
    {
        public int ID;                                          // 阵型左边ID
        public int StarCount;                                          // 阵型等级
        public int ItemId;                                          // 消耗物品
        public int ItemCount;                                          // 消耗魂币
        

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
                ID = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] fields = dataRow.Split('\t');
                int index = 0;
                ID = int.Parse(fields[index++]);          // 阵型左边ID
                StarCount = int.Parse(fields[index++]);          // 阵型等级
                ItemId = int.Parse(fields[index++]);          // 消耗物品
                ItemCount = int.Parse(fields[index++]);          // 消耗魂币
                // Columns 4 to 11 alternate id and value: pair k reads columns 4 + 2k and 5 + 2k,
                // so the second pair (k = 1) uses columns 6 and 7.
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                // Columns 12 and 13 are kept as text without parsing; an empty cell adds an empty
                // string, so a full row always gives SkillDesList two entries.
                SkillDesList.Add((fields[index ++]));
                SkillDesList.Add((fields[index ++]));
                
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
            // Index 1 skips the key column read by Load.
            int index = 1;
            StarCount = int.Parse(fields[index++]);          // 阵型等级
            ItemId = int.Parse(fields[index++]);          // 消耗物品
            ItemCount = int.Parse(fields[index++]);          // 消耗魂币
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            SkillDesList.Add((fields[index ++]));
            SkillDesList.Add((fields[index ++]));
            
            mIsInit = true; 
            // Emptying the kept row after parsing releases its text.
            dataRow = string.Empty;                                                        
        }

        public List<int>			AttrIdList = new List<int>();
        public List<int>			AttrValueList = new List<int>();
        public List<string>			SkillDesList = new List<string>();
        
        private string dataRow = string.Empty;	// 保存记录所在的行
        private bool mIsInit = false;	// 是否已经加载
    }

    public class Tab_HunJiangJiBanLevelUpProvider : DataInstance<Tab_HunJiangJiBanLevelUp>
    {
        
    }
}
