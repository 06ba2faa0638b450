/*
 * Parses a 15-column tab-separated row into a Tab_ActivityDaZhiGouReward record keyed by Id, with
 * five item id and count pairs. Load parses all columns unless DataProvider.IsDelayLoad is true.
 * In that case Load keeps the row and reads only Id, and the private Init later parses columns 1
 * to 14 and clears the stored row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    #region Tab_ActivityDaZhiGouReward
    public class Tab_ActivityDaZhiGouReward : IDataUnit
    {
        public int      Id;    
        public int      TriggerId;    
        public int      MDIndex;    
        public int      ShowId;    
        /// <summary>
        /// ItemIdList[i] comes from column 4 + 2i and ItemCountList[i] from column 5 + 2i, so the
        /// two lists are filled in step and stay aligned by index. For example, i = 3 reads columns
        /// 10 and 11.
        /// </summary>
        public List<int>   ItemIdList = new List<int>();  
        public List<int>   ItemCountList = new List<int>();  
        public int      DailyDropID;    
        #region Load
        string dataRow = string.Empty;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Id is the text before the first tab, so GetId returns the right key even before
                // Init; a row without a tab makes Substring throw.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                String[] substr = dataRow.Split('\t');    
                Id = int.Parse(substr[0]);    
                TriggerId = int.Parse(substr[1]);    
                MDIndex = int.Parse(substr[2]);    
                ShowId = int.Parse(substr[3]);    
                ItemIdList.Add(int.Parse(substr[4]));    
                ItemCountList.Add(int.Parse(substr[5]));    
                ItemIdList.Add(int.Parse(substr[6]));    
                ItemCountList.Add(int.Parse(substr[7]));    
                ItemIdList.Add(int.Parse(substr[8]));    
                ItemCountList.Add(int.Parse(substr[9]));    
                ItemIdList.Add(int.Parse(substr[10]));    
                ItemCountList.Add(int.Parse(substr[11]));    
                ItemIdList.Add(int.Parse(substr[12]));    
                ItemCountList.Add(int.Parse(substr[13]));    
                // DailyDropID follows the last pair at column 14, the final column read, so a row
                // needs at least 15 columns.
                DailyDropID = int.Parse(substr[14]);    
                mIsInit = true;
            }
        }
        #endregion

        public int GetId() { return Id; }
        #region Init
        bool mIsInit = false;
        private void Init()
        {
            String[] substr = dataRow.Split('\t');    
            TriggerId = int.Parse(substr[1]);    
            MDIndex = int.Parse(substr[2]);    
            ShowId = int.Parse(substr[3]);    
            ItemIdList.Add(int.Parse(substr[4]));    
            ItemCountList.Add(int.Parse(substr[5]));    
            ItemIdList.Add(int.Parse(substr[6]));    
            ItemCountList.Add(int.Parse(substr[7]));    
            ItemIdList.Add(int.Parse(substr[8]));    
            ItemCountList.Add(int.Parse(substr[9]));    
            ItemIdList.Add(int.Parse(substr[10]));    
            ItemCountList.Add(int.Parse(substr[11]));    
            ItemIdList.Add(int.Parse(substr[12]));    
            ItemCountList.Add(int.Parse(substr[13]));    
            DailyDropID = int.Parse(substr[14]);    
            mIsInit = true;
            // Clears the stored row after parsing; a later Init would then fail at substr[1]
            // rather than append the pairs again.
            dataRow = string.Empty;
        }
        #endregion
    }
    #endregion
    public class Tab_ActivityDaZhiGouRewardProvider : DataInstance<Tab_ActivityDaZhiGouReward>
    {
    }
}
