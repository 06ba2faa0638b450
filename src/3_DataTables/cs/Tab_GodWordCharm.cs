/*
 * Turns one tab-separated row of a table keyed by Id into typed fields plus a nine-entry
 * CraftItemList. Load either keeps the row and parses only the Id, under DataProvider.IsDelayLoad,
 * or parses all 15 columns. Init parses the kept row later and clears it, and mIsInit marks
 * completion.
 */
using System;
using System.Collections.Generic;

namespace Shark
{

    public class Tab_GodWordCharm : IDataUnit
    {
        public int Id;
        public string Name;
        public int CraftReq;
        /// <summary>
        /// Although declared before CraftNum, this list is read last, from columns 6 to 14, so
        /// CraftItemList[i] comes from column 6 + i.
        /// </summary>
        public List<int> CraftItemList = new List<int>();
        public int CraftNum;
        public int StrDictionryID;
        public string Icon;

        // 需要延迟加载
        private string dataRow = string.Empty;
        // 数据是否初始化
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // Delay mode parses only the Id and leaves mIsInit false.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab; with no tab, Substring throws.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Column order differs from field order: CraftNum, StrDictionryID and Icon sit at
                // columns 3 to 5, ahead of the list, and the row needs at least 15 columns.
                string[] strArray = dataRow.Split(new[] { '\t' });

                Id = Int32.Parse(strArray[0]);
                Name = strArray[1];
                CraftReq = Int32.Parse(strArray[2]);
                CraftNum = Int32.Parse(strArray[3]);
                StrDictionryID = Int32.Parse(strArray[4]);
                Icon = strArray[5];
                CraftItemList.Add(Int32.Parse(strArray[6]));
                CraftItemList.Add(Int32.Parse(strArray[7]));
                CraftItemList.Add(Int32.Parse(strArray[8]));
                CraftItemList.Add(Int32.Parse(strArray[9]));
                CraftItemList.Add(Int32.Parse(strArray[10]));
                CraftItemList.Add(Int32.Parse(strArray[11]));
                CraftItemList.Add(Int32.Parse(strArray[12]));
                CraftItemList.Add(Int32.Parse(strArray[13]));
                CraftItemList.Add(Int32.Parse(strArray[14]));
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the Id from Load.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Uses the same column map as Load for columns 1 to 14; an empty dataRow throws at
        /// strArray[1].
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split(new[] { '\t' });

            Name = strArray[1];
            CraftReq = Int32.Parse(strArray[2]);
            CraftNum = Int32.Parse(strArray[3]);
            StrDictionryID = Int32.Parse(strArray[4]);
            Icon = strArray[5];
            CraftItemList.Add(Int32.Parse(strArray[6]));
            CraftItemList.Add(Int32.Parse(strArray[7]));
            CraftItemList.Add(Int32.Parse(strArray[8]));
            CraftItemList.Add(Int32.Parse(strArray[9]));
            CraftItemList.Add(Int32.Parse(strArray[10]));
            CraftItemList.Add(Int32.Parse(strArray[11]));
            CraftItemList.Add(Int32.Parse(strArray[12]));
            CraftItemList.Add(Int32.Parse(strArray[13]));
            CraftItemList.Add(Int32.Parse(strArray[14]));
            mIsInit = true;
            dataRow = string.Empty;
        }

    }
}
