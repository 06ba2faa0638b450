/*
 * Reads one tab-separated row of at least eight columns into ID, a Name string, UnLockLevel and
 * five ids in SuitInfoIDList. Load parses it at once, or under DataProvider.IsDelayLoad keeps the
 * row and reads only ID, with Init filling the remaining fields later.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
    public class Tab_EquipCollectClass : IDataUnit
    {
        public int ID;		//部件类型
        public string Name;		//部件名称
        public int UnLockLevel;		//开启需要等级
        /// <summary>
        /// Five ids from columns 3 to 7, with index 0 being column 3.
        /// </summary>
        public List<int> SuitInfoIDList = new List<int>();
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataArray = dataRow.Split(new char[]{'\t'});
                ID = int.Parse(dataArray[0]);
                // Taken verbatim from column 1 without parsing, so any text is accepted.
                Name = dataArray[1];
                UnLockLevel = int.Parse(dataArray[2]);
                SuitInfoIDList.Add(int.Parse(dataArray[3]));
                SuitInfoIDList.Add(int.Parse(dataArray[4]));
                SuitInfoIDList.Add(int.Parse(dataArray[5]));
                SuitInfoIDList.Add(int.Parse(dataArray[6]));
                SuitInfoIDList.Add(int.Parse(dataArray[7]));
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
            // Re-parses columns 1 to 7 of the stored row; ID stays as the delayed Load set it.
            string[] dataArray = dataRow.Split(new char[]{'\t'});
            Name = dataArray[1];
            UnLockLevel = int.Parse(dataArray[2]);
            SuitInfoIDList.Add(int.Parse(dataArray[3]));
            SuitInfoIDList.Add(int.Parse(dataArray[4]));
            SuitInfoIDList.Add(int.Parse(dataArray[5]));
            SuitInfoIDList.Add(int.Parse(dataArray[6]));
            SuitInfoIDList.Add(int.Parse(dataArray[7]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion

    }
}
