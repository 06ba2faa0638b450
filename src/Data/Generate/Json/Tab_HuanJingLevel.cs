/*
 * Turns one tab-separated row of 22 columns into a level record: key, base id, level, breakthrough
 * level, three cost item id/count pairs and six attribute id/value pairs. Load parses every column
 * at once, or, under DataProvider.IsDelayLoad, keeps the raw row and parses only the key, leaving
 * Init to read columns 1 onward from the kept row. Both branches walk the columns with a running
 * index in the same order, so any column change has to be made in both.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_HuanJingLevel : IDataUnit
    {
        public int Id;                                          // ID, 唯一
        public int HuanJingBaseId;                                          // 幻境基础ID
        public int HuanJingLevel;                                          // 幻境等级
        public int BreakThrough;                                          // 突破等级
        

        /// <summary>
        /// 开始载入数据
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the leading key is parsed; the base id, the levels and all lists keep their
                // defaults until Init runs.
                Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] fields = dataRow.Split('\t');
                int index = 0;
                Id = int.Parse(fields[index++]);          // ID, 唯一
                HuanJingBaseId = int.Parse(fields[index++]);          // 幻境基础ID
                HuanJingLevel = int.Parse(fields[index++]);          // 幻境等级
                BreakThrough = int.Parse(fields[index++]);          // 突破等级
                // Columns 4 to 9 hold three cost pairs, item id then count, so CostItemIdList[i]
                // goes with CostItemCountList[i].
                CostItemIdList.Add(int.Parse(fields[index ++]));
                CostItemCountList.Add(int.Parse(fields[index ++]));
                
                CostItemIdList.Add(int.Parse(fields[index ++]));
                CostItemCountList.Add(int.Parse(fields[index ++]));
                
                CostItemIdList.Add(int.Parse(fields[index ++]));
                CostItemCountList.Add(int.Parse(fields[index ++]));
                
                // Six attribute pairs follow from column 10, with pair k reading columns 10 + 2k
                // and 11 + 2k; the last pair (k = 5) uses columns 20 and 21.
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                
                
                // Rows shorter than 22 columns throw an index error before this point; extra
                // columns are ignored.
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
            // Index 1 skips the key parsed by Load.
            int index = 1;
            HuanJingBaseId = int.Parse(fields[index++]);          // 幻境基础ID
            HuanJingLevel = int.Parse(fields[index++]);          // 幻境等级
            BreakThrough = int.Parse(fields[index++]);          // 突破等级
            CostItemIdList.Add(int.Parse(fields[index ++]));
            CostItemCountList.Add(int.Parse(fields[index ++]));
            
            CostItemIdList.Add(int.Parse(fields[index ++]));
            CostItemCountList.Add(int.Parse(fields[index ++]));
            
            CostItemIdList.Add(int.Parse(fields[index ++]));
            CostItemCountList.Add(int.Parse(fields[index ++]));
            
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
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

        /// <summary>
        /// Three entries each after a parse, matched by index.
        /// </summary>
        public List<int>			CostItemIdList = new List<int>();
        public List<int>			CostItemCountList = new List<int>();
        
        /// <summary>
        /// Six entries each after a parse, matched by index.
        /// </summary>
        public List<int>			AttrIdList = new List<int>();
        public List<int>			AttrValueList = new List<int>();
        
        private string dataRow = string.Empty;	// 保存记录所在的行
        private bool mIsInit = false;	// 是否已经加载
    }

    public class Tab_HuanJingLevelProvider : DataInstance<Tab_HuanJingLevel>
    {
        
    }
}
