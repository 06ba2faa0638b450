/*
 * Turns one tab-separated row into a record with a key, a material type and amount, and two
 * attribute id/value pairs. Load either parses every column at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and reads only the leading key. In that case
 * the other fields keep their defaults until Init parses the kept row. The provider type adds
 * nothing to its DataInstance base.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_HuLingBase : IDataUnit
    {
        public int ID;                                          // 主键ID
        public int MoneyType;                                          // 升级消耗的材料类型
        public int MoneyNum;                                          // 升级消耗的材料类型的数量
        

        /// <summary>
        /// 开始载入数据
        /// </summary>
        public void Load(string dataRow)
        {
            // The flag is read on every call, so its value when each row is loaded decides the
            // mode for that row.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed; a row without a tab makes IndexOf
                // return -1 and Substring throw.
                ID = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] fields = dataRow.Split('\t');
                int index = 0;
                ID = int.Parse(fields[index++]);          // 主键ID
                MoneyType = int.Parse(fields[index++]);          // 升级消耗的材料类型
                MoneyNum = int.Parse(fields[index++]);          // 升级消耗的材料类型的数量
                // Columns 3 to 6 alternate id and value, so the tab-separated row 3, 1, 200, 10,
                // 50, 11, 80 gives AttrIdList [10, 11] and AttrValueList [50, 80].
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
            return ID;
        }
        
    
        private	void Init()
        {
            string[] fields = dataRow.Split('\t');
            // Column 0 is skipped because Load already parsed the key from it; the column order
            // below must match the eager branch exactly.
            int index = 1;
            MoneyType = int.Parse(fields[index++]);          // 升级消耗的材料类型
            MoneyNum = int.Parse(fields[index++]);          // 升级消耗的材料类型的数量
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            AttrIdList.Add(int.Parse(fields[index ++]));
            AttrValueList.Add(int.Parse(fields[index ++]));
            
            mIsInit = true; 
            // Emptying the kept row after parsing releases its text.
            dataRow = string.Empty;                                                        
        }

        /// <summary>
        /// Add appends, so these lists are not reset between parses of the same instance.
        /// </summary>
        public List<int>			AttrIdList = new List<int>();
        public List<int>			AttrValueList = new List<int>();
        
        private string dataRow = string.Empty;	// 保存记录所在的行
        private bool mIsInit = false;	// 是否已经加载
    }

    public class Tab_HuLingBaseProvider : DataInstance<Tab_HuLingBase>
    {
        
    }
}
