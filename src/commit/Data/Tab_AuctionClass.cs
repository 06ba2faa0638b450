/*
 * Parses one tab-separated row into an auction class record: a name, a flag and a list of
 * thirty-six integers. When DataProvider.IsDelayLoad is set, Load keeps the raw row and parses
 * only the ID before the first tab. Init later reads columns 1 to 38 from the kept row and then
 * clears it. Without the flag, Load reads every column straight away. Both paths use identical
 * column positions, so any change to the table layout has to be applied to both.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_AuctionClass : IDataUnit
    {
        // 数据结构
        public int     ID;   // ID
        public string  Name; //拍卖大类名
        /// <summary>
        /// Gets exactly thirty-six entries per parse, from columns 3 to 38, so TypeList[k] comes
        /// from column k + 3. A row shorter than thirty-nine columns throws
        /// IndexOutOfRangeException partway through filling the list.
        /// </summary>
        public List<int> TypeList = new List<int>();   //拍卖道具小类
        public bool    IsRare; //是否是世界唯一
        
        // 是否被延迟加载了
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        #region 通用接口实现
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab; a row without one makes Substring
                // throw.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
                
            //开始解析数据
            string[] items = dataRow.Split('\t');
            ID = int.Parse(items[0]);
            this.Name = items[1];
            // Upper-casing accepts "true" in any case; any other text, including an empty cell,
            // gives false.
            this.IsRare = items[2].ToUpper().Equals("TRUE")? true : false;
            // Example: if columns 3, 4 and 5 hold 11, 12 and 0, then TypeList starts 11, 12, 0.
            // Zero cells are added like any other value, so the count stays thirty-six and the
            // column order is kept.
            TypeList.Add(int.Parse(items[3]));
            TypeList.Add(int.Parse(items[4]));
            TypeList.Add(int.Parse(items[5]));
            TypeList.Add(int.Parse(items[6]));
            TypeList.Add(int.Parse(items[7]));
            TypeList.Add(int.Parse(items[8]));
            TypeList.Add(int.Parse(items[9]));
            TypeList.Add(int.Parse(items[10]));
            TypeList.Add(int.Parse(items[11]));
            TypeList.Add(int.Parse(items[12]));
            TypeList.Add(int.Parse(items[13]));
            TypeList.Add(int.Parse(items[14]));
            TypeList.Add(int.Parse(items[15]));
            TypeList.Add(int.Parse(items[16]));
            TypeList.Add(int.Parse(items[17]));
            TypeList.Add(int.Parse(items[18]));
            TypeList.Add(int.Parse(items[19]));
            TypeList.Add(int.Parse(items[20]));
            TypeList.Add(int.Parse(items[21]));
            TypeList.Add(int.Parse(items[22]));
            TypeList.Add(int.Parse(items[23]));
            TypeList.Add(int.Parse(items[24]));
            TypeList.Add(int.Parse(items[25]));
            TypeList.Add(int.Parse(items[26]));
            TypeList.Add(int.Parse(items[27]));
            TypeList.Add(int.Parse(items[28]));
            TypeList.Add(int.Parse(items[29]));
            TypeList.Add(int.Parse(items[30]));
            TypeList.Add(int.Parse(items[31]));
            TypeList.Add(int.Parse(items[32]));
            TypeList.Add(int.Parse(items[33]));
            TypeList.Add(int.Parse(items[34]));
            TypeList.Add(int.Parse(items[35]));
            TypeList.Add(int.Parse(items[36]));
            TypeList.Add(int.Parse(items[37]));
            TypeList.Add(int.Parse(items[38]));
            mIsInit = true;
        }
        
        /// <summary>
        /// 获得ID
        /// </summary>
        public int GetId()
        {
            return ID;
        }
        
        /// <summary>
        /// 延迟初始化
        /// </summary>
        private void Init()
        {
            // Depends on the row stored by the delayed Load; after a full Load, dataRow is empty
            // and items[1] is out of range.
            string[] items = dataRow.Split('\t');
            this.Name = items[1];
            this.IsRare = items[2].ToUpper().Equals("TRUE")? true : false;
            TypeList.Add(int.Parse(items[3]));
            TypeList.Add(int.Parse(items[4]));
            TypeList.Add(int.Parse(items[5]));
            TypeList.Add(int.Parse(items[6]));
            TypeList.Add(int.Parse(items[7]));
            TypeList.Add(int.Parse(items[8]));
            TypeList.Add(int.Parse(items[9]));
            TypeList.Add(int.Parse(items[10]));
            TypeList.Add(int.Parse(items[11]));
            TypeList.Add(int.Parse(items[12]));
            TypeList.Add(int.Parse(items[13]));
            TypeList.Add(int.Parse(items[14]));
            TypeList.Add(int.Parse(items[15]));
            TypeList.Add(int.Parse(items[16]));
            TypeList.Add(int.Parse(items[17]));
            TypeList.Add(int.Parse(items[18]));
            TypeList.Add(int.Parse(items[19]));
            TypeList.Add(int.Parse(items[20]));
            TypeList.Add(int.Parse(items[21]));
            TypeList.Add(int.Parse(items[22]));
            TypeList.Add(int.Parse(items[23]));
            TypeList.Add(int.Parse(items[24]));
            TypeList.Add(int.Parse(items[25]));
            TypeList.Add(int.Parse(items[26]));
            TypeList.Add(int.Parse(items[27]));
            TypeList.Add(int.Parse(items[28]));
            TypeList.Add(int.Parse(items[29]));
            TypeList.Add(int.Parse(items[30]));
            TypeList.Add(int.Parse(items[31]));
            TypeList.Add(int.Parse(items[32]));
            TypeList.Add(int.Parse(items[33]));
            TypeList.Add(int.Parse(items[34]));
            TypeList.Add(int.Parse(items[35]));
            TypeList.Add(int.Parse(items[36]));
            TypeList.Add(int.Parse(items[37]));
            TypeList.Add(int.Parse(items[38]));
            mIsInit = true;
            // Clearing the stored row after parsing leaves only the parsed fields; TypeList is
            // only appended to, so each parse adds thirty-six more entries.
            dataRow = string.Empty;
        }
        #endregion
    }
}
