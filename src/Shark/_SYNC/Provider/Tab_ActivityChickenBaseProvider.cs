/*
 * Parses a 15-column tab-separated row into a Tab_ActivityChickenBase record of one string and
 * fourteen ints. When DataProvider.IsDelayLoad is true, Load keeps the row and reads only ID, and
 * the private Init later parses columns 1 through 14 and clears the stored row. Otherwise Load
 * parses every column at once.
 */
using System;

namespace Shark
{
    #region Tab_ActivityChickenBase
    public class Tab_ActivityChickenBase : IDataUnit
    {
        public int      ID;    
        public string   Name;    
        public int      LevelLimit;    
        public int      CopySceneID;    
        public int      ActivityDesc;    
        public int      ActivityId;    
        public int      JoinCount;    
        public int      OpenType;    
        public int      OpenTime;    
        public int      EndTime;    
        public int      ChickenNum;    
        public int      EagleNum;    
        public int      VictoryMail;    
        public int      FailMail;    
        public int      DurationTime;    
        #region Load
        string dataRow = string.Empty;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // ID is the text before the first tab; for example, "7\tName\t..." gives 7. A row
                // without a tab makes Substring throw ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Columns 0 to 14 must all exist. Only Name may be empty, since int.Parse throws
                // FormatException on an empty field.
                String[] substr = dataRow.Split('\t');    
                ID = int.Parse(substr[0]);    
                Name = substr[1];    
                LevelLimit = int.Parse(substr[2]);    
                CopySceneID = int.Parse(substr[3]);    
                ActivityDesc = int.Parse(substr[4]);    
                ActivityId = int.Parse(substr[5]);    
                JoinCount = int.Parse(substr[6]);    
                OpenType = int.Parse(substr[7]);    
                OpenTime = int.Parse(substr[8]);    
                EndTime = int.Parse(substr[9]);    
                ChickenNum = int.Parse(substr[10]);    
                EagleNum = int.Parse(substr[11]);    
                VictoryMail = int.Parse(substr[12]);    
                FailMail = int.Parse(substr[13]);    
                DurationTime = int.Parse(substr[14]);    
                mIsInit = true;
            }
        }
        #endregion

        public int GetId() { return ID; }
        #region Init
        bool mIsInit = false;
        /// <summary>
        /// Needs dataRow to still hold the row from a delayed Load. Once dataRow is emptied, Split
        /// yields one element and substr[1] throws IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            String[] substr = dataRow.Split('\t');    
            Name = substr[1];    
            LevelLimit = int.Parse(substr[2]);    
            CopySceneID = int.Parse(substr[3]);    
            ActivityDesc = int.Parse(substr[4]);    
            ActivityId = int.Parse(substr[5]);    
            JoinCount = int.Parse(substr[6]);    
            OpenType = int.Parse(substr[7]);    
            OpenTime = int.Parse(substr[8]);    
            EndTime = int.Parse(substr[9]);    
            ChickenNum = int.Parse(substr[10]);    
            EagleNum = int.Parse(substr[11]);    
            VictoryMail = int.Parse(substr[12]);    
            FailMail = int.Parse(substr[13]);    
            DurationTime = int.Parse(substr[14]);    
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
    #endregion
    /// <summary>
    /// Declares no members; all behavior comes from DataInstance&lt;Tab_ActivityChickenBase&gt;.
    /// </summary>
    public class Tab_ActivityChickenBaseProvider : DataInstance<Tab_ActivityChickenBase>
    {
    }
}
