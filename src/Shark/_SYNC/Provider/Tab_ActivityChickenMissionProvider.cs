/*
 * Parses a nine-column tab-separated row into a Tab_ActivityChickenMission record of TaskName and
 * eight ints. Load parses every column at once unless DataProvider.IsDelayLoad is true. In that
 * case Load keeps the row and reads only ID, and the private Init then parses columns 1 to 8 and
 * clears the stored row.
 */
using System;

namespace Shark
{
    #region Tab_ActivityChickenMission
    public class Tab_ActivityChickenMission : IDataUnit
    {
        public int      ID;    
        public string   TaskName;    
        public int      MissionType;    
        public int      Score;    
        public int      limitTimes;    
        public int      DicId;    
        public int      MissionLevel;    
        public int      ItemId;    
        public int      ItemNum;    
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
                // Needs columns 0 to 8. TaskName accepts an empty field, but an empty numeric
                // field makes int.Parse throw FormatException, and a short row throws
                // IndexOutOfRangeException.
                String[] substr = dataRow.Split('\t');    
                ID = int.Parse(substr[0]);    
                TaskName = substr[1];    
                MissionType = int.Parse(substr[2]);    
                Score = int.Parse(substr[3]);    
                limitTimes = int.Parse(substr[4]);    
                DicId = int.Parse(substr[5]);    
                MissionLevel = int.Parse(substr[6]);    
                ItemId = int.Parse(substr[7]);    
                ItemNum = int.Parse(substr[8]);    
                mIsInit = true;
            }
        }
        #endregion

        public int GetId() { return ID; }
        #region Init
        bool mIsInit = false;
        /// <summary>
        /// Must run while dataRow still holds the delayed row. It sets mIsInit and empties dataRow,
        /// so the raw text is not kept after parsing.
        /// </summary>
        private void Init()
        {
            String[] substr = dataRow.Split('\t');    
            TaskName = substr[1];    
            MissionType = int.Parse(substr[2]);    
            Score = int.Parse(substr[3]);    
            limitTimes = int.Parse(substr[4]);    
            DicId = int.Parse(substr[5]);    
            MissionLevel = int.Parse(substr[6]);    
            ItemId = int.Parse(substr[7]);    
            ItemNum = int.Parse(substr[8]);    
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
    #endregion
    public class Tab_ActivityChickenMissionProvider : DataInstance<Tab_ActivityChickenMission>
    {
    }
}
