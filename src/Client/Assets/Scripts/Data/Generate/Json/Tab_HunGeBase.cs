/*
 * Turns one tab-separated row of 11 columns into a record with a key, a name, three attribute ids,
 * three attribute values, a required experience and an item cost. Load parses every column at
 * once, or, under DataProvider.IsDelayLoad, stores the row and parses only the key so that Init
 * can fill the rest from column 1 later.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_HunGeBase : IDataUnit
    {
        public int ID;                                          // 主键ID
        public string Name;                                          // 魂格名称
        public long NeedExp;                                          // 魂格升至下一级需要的经验
        public int NeedItemId;                                          // 升级时需要的消耗物品的id
        public int NeedItemCount;                                          // 升级时需要消耗品的数量
        

        /// <summary>
        /// 开始载入数据
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] fields = dataRow.Split('\t');
                int index = 0;
                ID = int.Parse(fields[index++]);          // 主键ID
                Name = (fields[index++]);          // 魂格名称
                // The three ids come first as a block (columns 2 to 4) and the three values after
                // (columns 5 to 7), so AttrIdList[i] from column 2 + i matches AttrValueList[i]
                // from column 5 + i; for i = 1 these are columns 3 and 6.
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrIdList.Add(int.Parse(fields[index ++]));
                
                AttrValueList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                // NeedExp is parsed as long, so this column may exceed the int range; non-numeric
                // text still throws.
                NeedExp = long.Parse(fields[index++]);          // 魂格升至下一级需要的经验
                NeedItemId = int.Parse(fields[index++]);          // 升级时需要的消耗物品的id
                NeedItemCount = int.Parse(fields[index++]);          // 升级时需要消耗品的数量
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
            // Starts at column 1 because Load already read the key.
            int index = 1;
            Name = (fields[index++]);          // 魂格名称
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrIdList.Add(int.Parse(fields[index ++]));
            
            AttrValueList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            NeedExp = long.Parse(fields[index++]);          // 魂格升至下一级需要的经验
            NeedItemId = int.Parse(fields[index++]);          // 升级时需要的消耗物品的id
            NeedItemCount = int.Parse(fields[index++]);          // 升级时需要消耗品的数量
            mIsInit = true; 
            dataRow = string.Empty;                                                        
        }

        /// <summary>
        /// Both lists hold three entries after a parse, matched by index.
        /// </summary>
        public List<int>			AttrIdList = new List<int>();
        public List<int>			AttrValueList = new List<int>();
        
        private string dataRow = string.Empty;	// 保存记录所在的行
        private bool mIsInit = false;	// 是否已经加载
    }

    public class Tab_HunGeBaseProvider : DataInstance<Tab_HunGeBase>
    {
        
    }
}
