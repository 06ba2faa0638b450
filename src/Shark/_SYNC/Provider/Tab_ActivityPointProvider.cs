/*
 * Parses a seven-column tab-separated row into a Tab_ActivityPoint record of ints plus the Icon
 * string. Either Load parses everything, or, when DataProvider.IsDelayLoad is true, Load reads
 * only ID and the private Init later parses columns 1 to 6 and clears the stored row.
 */
using System;

namespace Shark
{
    #region Tab_ActivityPoint
    public class Tab_ActivityPoint : IDataUnit
    {
        public int      ID;    
        public int      RewardPoint;    
        public string   Icon;    
        public int      RewardID;    
        public int      RewardCount;    
        public int      MinLevel;    
        public int      MaxLevel;    
        #region Load
        string dataRow = string.Empty;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs columns 0 to 6. Icon accepts an empty field, but an empty numeric column
                // makes int.Parse throw FormatException.
                String[] substr = dataRow.Split('\t');    
                ID = int.Parse(substr[0]);    
                RewardPoint = int.Parse(substr[1]);    
                Icon = substr[2];    
                RewardID = int.Parse(substr[3]);    
                RewardCount = int.Parse(substr[4]);    
                MinLevel = int.Parse(substr[5]);    
                MaxLevel = int.Parse(substr[6]);    
                mIsInit = true;
            }
        }
        #endregion

        public int GetId() { return ID; }
        #region Init
        bool mIsInit = false;
        /// <summary>
        /// Relies on dataRow still holding the row from a delayed Load; on an empty dataRow,
        /// substr[1] throws IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            String[] substr = dataRow.Split('\t');    
            RewardPoint = int.Parse(substr[1]);    
            Icon = substr[2];    
            RewardID = int.Parse(substr[3]);    
            RewardCount = int.Parse(substr[4]);    
            MinLevel = int.Parse(substr[5]);    
            MaxLevel = int.Parse(substr[6]);    
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
    #endregion
}
