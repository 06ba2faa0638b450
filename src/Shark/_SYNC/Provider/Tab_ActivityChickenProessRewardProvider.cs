/*
 * Parses a five-column tab-separated row of ints into Tab_ActivityChickenProessReward. When
 * DataProvider.IsDelayLoad is true, Load stores the row and parses only ID, and the private Init
 * later parses columns 1 to 4 and clears the stored row.
 */
using System;

namespace Shark
{
    #region Tab_ActivityChickenProessReward
    public class Tab_ActivityChickenProessReward : IDataUnit
    {
        public int      ID;    
        public int      Level;    
        public int      DicId;    
        public int      BonusIndex;    
        public int      Score;    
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
                // A row with fewer than five columns throws IndexOutOfRangeException, and extra
                // columns are ignored.
                String[] substr = dataRow.Split('\t');    
                ID = int.Parse(substr[0]);    
                Level = int.Parse(substr[1]);    
                DicId = int.Parse(substr[2]);    
                BonusIndex = int.Parse(substr[3]);    
                Score = int.Parse(substr[4]);    
                mIsInit = true;
            }
        }
        #endregion

        public int GetId() { return ID; }
        #region Init
        bool mIsInit = false;
        /// <summary>
        /// Reads the row stored by a delayed Load; once dataRow is emptied, substr[1] throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            String[] substr = dataRow.Split('\t');    
            Level = int.Parse(substr[1]);    
            DicId = int.Parse(substr[2]);    
            BonusIndex = int.Parse(substr[3]);    
            Score = int.Parse(substr[4]);    
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
    #endregion
    public class Tab_ActivityChickenProessRewardProvider : DataInstance<Tab_ActivityChickenProessReward>
    {
    }
}
