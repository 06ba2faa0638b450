/*
 * Parses one tab-separated row of at least ten columns: six scalar fields from columns 0 to 5, and
 * four ids from columns 6 to 9 into UnLockEquipIDList. Load either does the whole parse or, when
 * DataProvider.IsDelayLoad is set, saves the row and reads only ID, leaving Init to parse columns
 * 1 to 9 and clear the saved text.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
    public class Tab_EquipCollectBase : IDataUnit
    {
        public int ID;		//基础ID
        public int JieLevel;		//等阶：0,1,2，3
        public int EquipPos;		//部位（1-武器；2-衣服；3-护腿。。。。。。）
        public int Quality;		//品质（1-白；2-蓝。。。。。。）
        public int Star;		//星数
        public int ShowPos;		//展开前的位置（1-11，玩家UI所需要）
        /// <summary>
        /// Holds four ids in column order, so index 0 is column 6 and index 3 is column 9.
        /// </summary>
        public List<int> UnLockEquipIDList = new List<int>();
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text up to the first tab is parsed; with no tab, Substring gets a
                // length of -1 and throws ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataArray = dataRow.Split(new char[]{'\t'});
                ID = int.Parse(dataArray[0]);
                JieLevel = int.Parse(dataArray[1]);
                EquipPos = int.Parse(dataArray[2]);
                Quality = int.Parse(dataArray[3]);
                Star = int.Parse(dataArray[4]);
                ShowPos = int.Parse(dataArray[5]);
                UnLockEquipIDList.Add(int.Parse(dataArray[6]));
                UnLockEquipIDList.Add(int.Parse(dataArray[7]));
                UnLockEquipIDList.Add(int.Parse(dataArray[8]));
                UnLockEquipIDList.Add(int.Parse(dataArray[9]));
                mIsInit = true;
            }
        }
        #region 延迟加载解决方案

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
            // Column 0 is not parsed again because the delayed Load already set ID from it.
            string[] dataArray = dataRow.Split(new char[]{'\t'});
            JieLevel = int.Parse(dataArray[1]);
            EquipPos = int.Parse(dataArray[2]);
            Quality = int.Parse(dataArray[3]);
            Star = int.Parse(dataArray[4]);
            ShowPos = int.Parse(dataArray[5]);
            UnLockEquipIDList.Add(int.Parse(dataArray[6]));
            UnLockEquipIDList.Add(int.Parse(dataArray[7]));
            UnLockEquipIDList.Add(int.Parse(dataArray[8]));
            UnLockEquipIDList.Add(int.Parse(dataArray[9]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion

    }
}
