/*
 * Turns one tab-separated row of 18 columns into an item record: key, name, icon, quality,
 * component code, star count, starting experience, three attribute id/value pairs, sell price,
 * source id, reminder flag, description and drop model. Load parses every column at once, or,
 * under DataProvider.IsDelayLoad, keeps the raw row and parses only the key. Init later reads
 * columns 1 onward from the kept row in the same order. Every numeric column goes through
 * int.Parse, so an empty numeric cell throws FormatException.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_HunJiangItemBase : IDataUnit
    {
        public int Id;                                          // id，主键
        public string Name;                                          // 魂将名称
        public string Icon;                                          // 魂将icon图标
        public int Quality;                                          // 魂将品阶，数字1-11
        public int Component;                                          // 魂将编码，1-10代表上路忍者、中路忍者和下路忍者
        public int StarCount;                                          // 魂将星级
        public int Exp;                                          // 默认初始经验
        public int SellPrice;                                          // 默认售价
        public int GetPathID;                                          // 获取途径
        public int SystemRemind;                                          // 是否需要系统提示
        public string ItemDesc;                                          // 物品描述
        public string DropModle;                                          // 掉落模型
        

        /// <summary>
        /// 开始载入数据
        /// </summary>
        public void Load(string dataRow)
        {
            // The flag is checked on each call, so its value when each row is loaded decides the
            // mode for that row.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Delayed mode parses only this key; names, numbers and lists keep their defaults
                // until Init runs.
                Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] fields = dataRow.Split('\t');
                int index = 0;
                Id = int.Parse(fields[index++]);          // id，主键
                Name = (fields[index++]);          // 魂将名称
                Icon = (fields[index++]);          // 魂将icon图标
                Quality = int.Parse(fields[index++]);          // 魂将品阶，数字1-11
                Component = int.Parse(fields[index++]);          // 魂将编码，1-10代表上路忍者、中路忍者和下路忍者
                StarCount = int.Parse(fields[index++]);          // 魂将星级
                Exp = int.Parse(fields[index++]);          // 默认初始经验
                // Columns 7 to 12 alternate id and value, so a row with 101, 50, 102, 30, 103, 20
                // there gives AttrIdList [101, 102, 103] and AttrValueList [50, 30, 20].
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                AttrIdList.Add(int.Parse(fields[index ++]));
                AttrValueList.Add(int.Parse(fields[index ++]));
                
                // After the three pairs, the sell price sits at column 13; inserting or removing a
                // pair would shift it and every later column.
                SellPrice = int.Parse(fields[index++]);          // 默认售价
                GetPathID = int.Parse(fields[index++]);          // 获取途径
                // The reminder flag is an int parsed like any number, so the cell must hold digits
                // such as 0 or 1 rather than text like true.
                SystemRemind = int.Parse(fields[index++]);          // 是否需要系统提示
                ItemDesc = (fields[index++]);          // 物品描述
                // The drop model is the last column read; any further columns are ignored.
                DropModle = (fields[index++]);          // 掉落模型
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
            // Index 1 skips the key that Load already parsed.
            int index = 1;
            Name = (fields[index++]);          // 魂将名称
            Icon = (fields[index++]);          // 魂将icon图标
            Quality = int.Parse(fields[index++]);          // 魂将品阶，数字1-11
            Component = int.Parse(fields[index++]);          // 魂将编码，1-10代表上路忍者、中路忍者和下路忍者
            StarCount = int.Parse(fields[index++]);          // 魂将星级
            Exp = int.Parse(fields[index++]);          // 默认初始经验
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            SellPrice = int.Parse(fields[index++]);          // 默认售价
            GetPathID = int.Parse(fields[index++]);          // 获取途径
            SystemRemind = int.Parse(fields[index++]);          // 是否需要系统提示
            ItemDesc = (fields[index++]);          // 物品描述
            DropModle = (fields[index++]);          // 掉落模型
            mIsInit = true; 
            dataRow = string.Empty;                                                        
        }

        public List<int>			AttrIdList = new List<int>();
        public List<int>			AttrValueList = new List<int>();
        
        private string dataRow = string.Empty;	// 保存记录所在的行
        private bool mIsInit = false;	// 是否已经加载
    }

    public class Tab_HunJiangItemBaseProvider : DataInstance<Tab_HunJiangItemBase>
    {
        
    }
}
