/*
 * Parses one tab-separated table row into a Tab_ActivityBase record, either all at once or in two
 * stages. Load checks DataProvider.IsDelayLoad. When it is false, Load splits the row and fills
 * every field immediately. When it is true, Load keeps the raw row in dataRow and parses only the
 * leading ID, and the private Init can later parse columns 1 through 85 and drop the stored row.
 * Both paths read the same fixed column layout, so any column change has to be made in Load and in
 * Init alike.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
    #region Tab_ActivityBase
    /// <summary>
    /// Each public field maps to one fixed column of the row, and each list field maps to a fixed
    /// run of columns. A row needs at least 86 columns (0 to 85), and any extra trailing columns
    /// are ignored. Numeric columns must not be empty, because int.Parse and float.Parse throw
    /// FormatException on an empty string.
    /// </summary>
    public class Tab_ActivityBase : IDataUnit
    {
        public int      ID;    
        public string   Name;    
        public int      ActivityType;    
        public int      InitLogic;    
        public int      OpenType;    
        public int      MinLvlLimit;    
        public int      MaxLvlLimit;    
        public int      SortWeight;    
        public int      icon;    
        public int      IntroduceId;    
        public int      RefreshType;    
        public int      Rounds;    
        public int      JoinCountId;    
        public int      AddActivityId;    
        public int      ActivityPoint;    
        public int      TotalPoint;    
        public bool     CanJoinAfterDone;    
        public int      OpenTimeType;    
        public int      PrepareTime;    
        /// <summary>
        /// Filled from interleaved columns: OpenTimeList[i] comes from column 19 + 2i and
        /// EndTimeList[i] from column 20 + 2i, over five pairs. Both lists therefore end with five
        /// entries that line up by index; for example, i = 2 reads columns 23 and 24.
        /// </summary>
        public List<int>   OpenTimeList = new List<int>();  
        /// <summary>
        /// Pairs with OpenTimeList by index; each entry is the column just after its matching open
        /// time.
        /// </summary>
        public List<int>   EndTimeList = new List<int>();  
        public int      JoinLimitType;    
        public int      JoinLimit;    
        /// <summary>
        /// Six entries taken in order from columns 31 through 36, so RewardIDList[k] is column 31 +
        /// k.
        /// </summary>
        public List<int>   RewardIDList = new List<int>();  
        public bool     IsRecommond;    
        public bool     IsRedPoint;    
        public int      ActivityRewardType;    
        public int      ShowType;    
        public int      ShowLevel;    
        public int      SearchType;    
        public int      RechargeJudgment;    
        public float    TargetNpcPosX;    
        public float    TargetNpcPosZ;    
        public int      TargetNpcSceneID;    
        public int      TargetNpcDataID;    
        public int      MissionID;    
        public string   TxtTips;    
        public int      UIID;    
        public int      SubUIID;    
        public string   ActivityTxtType;    
        public string   TimeDesc;    
        public int      CopySceneID;    
        public int      MopUpID;    
        public int      MopUpMDID;    
        public int      TunSongIndex;    
        public string   MenuIcon;    
        public string   MenuIconName;    
        public int      AfterSomeDayOpen;    
        public string   BtnName;    
        public bool     IsSupportOtherWorld;    
        public int      FunctionBaseID;    
        public bool     IsStillShow;    
        /// <summary>
        /// Twenty entries from columns 65 through 84, so DropBtnIDList[k] is column 65 + k. DotId
        /// follows at column 85, the last column read.
        /// </summary>
        public List<int>   DropBtnIDList = new List<int>();  
        public int      DotId;    
        #region Load
        /// <summary>
        /// Holds the raw row only between a delayed Load and Init. It stays empty after an eager
        /// Load, and Init empties it again once the fields are parsed.
        /// </summary>
        string dataRow = string.Empty;
        /// <summary>
        /// Fills the record from one row whose columns are separated by single tab characters, in
        /// one of two modes chosen by DataProvider.IsDelayLoad.
        /// </summary>
        public void Load(string dataRow)
        {
            // In delayed mode only ID is parsed here, so GetId already returns the right key while
            // the other 85 columns stay unparsed in dataRow.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab; for example, "1005\tName\t..." gives
                // 1005. A row with no tab makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty fields, so two adjacent tabs yield an empty string at that
                // index. String fields accept it, but numeric columns throw. A row shorter than 86
                // columns throws IndexOutOfRangeException at the first missing index.
                String[] substr = dataRow.Split('\t');    
                ID = int.Parse(substr[0]);    
                Name = substr[1];    
                ActivityType = int.Parse(substr[2]);    
                InitLogic = int.Parse(substr[3]);    
                OpenType = int.Parse(substr[4]);    
                MinLvlLimit = int.Parse(substr[5]);    
                MaxLvlLimit = int.Parse(substr[6]);    
                SortWeight = int.Parse(substr[7]);    
                icon = int.Parse(substr[8]);    
                IntroduceId = int.Parse(substr[9]);    
                RefreshType = int.Parse(substr[10]);    
                Rounds = int.Parse(substr[11]);    
                JoinCountId = int.Parse(substr[12]);    
                AddActivityId = int.Parse(substr[13]);    
                ActivityPoint = int.Parse(substr[14]);    
                TotalPoint = int.Parse(substr[15]);    
                // Boolean columns compare the upper-cased text with "TRUE", so "true" or "True"
                // give true. Anything else, including "1" or an empty field, gives false without
                // an error.
                CanJoinAfterDone = substr[16].ToUpper().Equals("TRUE");    
                OpenTimeType = int.Parse(substr[17]);    
                PrepareTime = int.Parse(substr[18]);    
                // The lists are appended to rather than assigned, so their contents depend on
                // starting empty from the field initializers.
                OpenTimeList.Add(int.Parse(substr[19]));    
                EndTimeList.Add(int.Parse(substr[20]));    
                OpenTimeList.Add(int.Parse(substr[21]));    
                EndTimeList.Add(int.Parse(substr[22]));    
                OpenTimeList.Add(int.Parse(substr[23]));    
                EndTimeList.Add(int.Parse(substr[24]));    
                OpenTimeList.Add(int.Parse(substr[25]));    
                EndTimeList.Add(int.Parse(substr[26]));    
                OpenTimeList.Add(int.Parse(substr[27]));    
                EndTimeList.Add(int.Parse(substr[28]));    
                JoinLimitType = int.Parse(substr[29]);    
                JoinLimit = int.Parse(substr[30]);    
                RewardIDList.Add(int.Parse(substr[31]));    
                RewardIDList.Add(int.Parse(substr[32]));    
                RewardIDList.Add(int.Parse(substr[33]));    
                RewardIDList.Add(int.Parse(substr[34]));    
                RewardIDList.Add(int.Parse(substr[35]));    
                RewardIDList.Add(int.Parse(substr[36]));    
                IsRecommond = substr[37].ToUpper().Equals("TRUE");    
                IsRedPoint = substr[38].ToUpper().Equals("TRUE");    
                ActivityRewardType = int.Parse(substr[39]);    
                ShowType = int.Parse(substr[40]);    
                ShowLevel = int.Parse(substr[41]);    
                SearchType = int.Parse(substr[42]);    
                RechargeJudgment = int.Parse(substr[43]);    
                // The two position columns use the invariant culture, so "12.5" parses to 12.5
                // whatever the machine's locale. The int columns use int.Parse with the current
                // culture.
                TargetNpcPosX = float.Parse(substr[44], CultureInfo.InvariantCulture);    
                TargetNpcPosZ = float.Parse(substr[45], CultureInfo.InvariantCulture);    
                TargetNpcSceneID = int.Parse(substr[46]);    
                TargetNpcDataID = int.Parse(substr[47]);    
                MissionID = int.Parse(substr[48]);    
                TxtTips = substr[49];    
                UIID = int.Parse(substr[50]);    
                SubUIID = int.Parse(substr[51]);    
                ActivityTxtType = substr[52];    
                TimeDesc = substr[53];    
                CopySceneID = int.Parse(substr[54]);    
                MopUpID = int.Parse(substr[55]);    
                MopUpMDID = int.Parse(substr[56]);    
                TunSongIndex = int.Parse(substr[57]);    
                MenuIcon = substr[58];    
                MenuIconName = substr[59];    
                AfterSomeDayOpen = int.Parse(substr[60]);    
                BtnName = substr[61];    
                IsSupportOtherWorld = substr[62].ToUpper().Equals("TRUE");    
                FunctionBaseID = int.Parse(substr[63]);    
                IsStillShow = substr[64].ToUpper().Equals("TRUE");    
                DropBtnIDList.Add(int.Parse(substr[65]));    
                DropBtnIDList.Add(int.Parse(substr[66]));    
                DropBtnIDList.Add(int.Parse(substr[67]));    
                DropBtnIDList.Add(int.Parse(substr[68]));    
                DropBtnIDList.Add(int.Parse(substr[69]));    
                DropBtnIDList.Add(int.Parse(substr[70]));    
                DropBtnIDList.Add(int.Parse(substr[71]));    
                DropBtnIDList.Add(int.Parse(substr[72]));    
                DropBtnIDList.Add(int.Parse(substr[73]));    
                DropBtnIDList.Add(int.Parse(substr[74]));    
                DropBtnIDList.Add(int.Parse(substr[75]));    
                DropBtnIDList.Add(int.Parse(substr[76]));    
                DropBtnIDList.Add(int.Parse(substr[77]));    
                DropBtnIDList.Add(int.Parse(substr[78]));    
                DropBtnIDList.Add(int.Parse(substr[79]));    
                DropBtnIDList.Add(int.Parse(substr[80]));    
                DropBtnIDList.Add(int.Parse(substr[81]));    
                DropBtnIDList.Add(int.Parse(substr[82]));    
                DropBtnIDList.Add(int.Parse(substr[83]));    
                DropBtnIDList.Add(int.Parse(substr[84]));    
                DotId = int.Parse(substr[85]);    
                // Marks the record as fully parsed. In delayed mode it stays false until Init
                // runs.
                mIsInit = true;
            }
        }
        #endregion

        /// <summary>
        /// Returns the key set by Load, which is available in both load modes.
        /// </summary>
        public int GetId() { return ID; }
        #region Init
        bool mIsInit = false;
        /// <summary>
        /// Completes a delayed load by parsing columns 1 through 85 of the stored row with the same
        /// layout as Load's eager branch. Column 0 is not parsed again because Load already set ID.
        /// It needs dataRow to still hold the row: if dataRow is empty, Split gives a one-element
        /// array and substr[1] throws IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            String[] substr = dataRow.Split('\t');    
            Name = substr[1];    
            ActivityType = int.Parse(substr[2]);    
            InitLogic = int.Parse(substr[3]);    
            OpenType = int.Parse(substr[4]);    
            MinLvlLimit = int.Parse(substr[5]);    
            MaxLvlLimit = int.Parse(substr[6]);    
            SortWeight = int.Parse(substr[7]);    
            icon = int.Parse(substr[8]);    
            IntroduceId = int.Parse(substr[9]);    
            RefreshType = int.Parse(substr[10]);    
            Rounds = int.Parse(substr[11]);    
            JoinCountId = int.Parse(substr[12]);    
            AddActivityId = int.Parse(substr[13]);    
            ActivityPoint = int.Parse(substr[14]);    
            TotalPoint = int.Parse(substr[15]);    
            CanJoinAfterDone = substr[16].ToUpper().Equals("TRUE");    
            OpenTimeType = int.Parse(substr[17]);    
            PrepareTime = int.Parse(substr[18]);    
            OpenTimeList.Add(int.Parse(substr[19]));    
            EndTimeList.Add(int.Parse(substr[20]));    
            OpenTimeList.Add(int.Parse(substr[21]));    
            EndTimeList.Add(int.Parse(substr[22]));    
            OpenTimeList.Add(int.Parse(substr[23]));    
            EndTimeList.Add(int.Parse(substr[24]));    
            OpenTimeList.Add(int.Parse(substr[25]));    
            EndTimeList.Add(int.Parse(substr[26]));    
            OpenTimeList.Add(int.Parse(substr[27]));    
            EndTimeList.Add(int.Parse(substr[28]));    
            JoinLimitType = int.Parse(substr[29]);    
            JoinLimit = int.Parse(substr[30]);    
            RewardIDList.Add(int.Parse(substr[31]));    
            RewardIDList.Add(int.Parse(substr[32]));    
            RewardIDList.Add(int.Parse(substr[33]));    
            RewardIDList.Add(int.Parse(substr[34]));    
            RewardIDList.Add(int.Parse(substr[35]));    
            RewardIDList.Add(int.Parse(substr[36]));    
            IsRecommond = substr[37].ToUpper().Equals("TRUE");    
            IsRedPoint = substr[38].ToUpper().Equals("TRUE");    
            ActivityRewardType = int.Parse(substr[39]);    
            ShowType = int.Parse(substr[40]);    
            ShowLevel = int.Parse(substr[41]);    
            SearchType = int.Parse(substr[42]);    
            RechargeJudgment = int.Parse(substr[43]);    
            TargetNpcPosX = float.Parse(substr[44], CultureInfo.InvariantCulture);    
            TargetNpcPosZ = float.Parse(substr[45], CultureInfo.InvariantCulture);    
            TargetNpcSceneID = int.Parse(substr[46]);    
            TargetNpcDataID = int.Parse(substr[47]);    
            MissionID = int.Parse(substr[48]);    
            TxtTips = substr[49];    
            UIID = int.Parse(substr[50]);    
            SubUIID = int.Parse(substr[51]);    
            ActivityTxtType = substr[52];    
            TimeDesc = substr[53];    
            CopySceneID = int.Parse(substr[54]);    
            MopUpID = int.Parse(substr[55]);    
            MopUpMDID = int.Parse(substr[56]);    
            TunSongIndex = int.Parse(substr[57]);    
            MenuIcon = substr[58];    
            MenuIconName = substr[59];    
            AfterSomeDayOpen = int.Parse(substr[60]);    
            BtnName = substr[61];    
            IsSupportOtherWorld = substr[62].ToUpper().Equals("TRUE");    
            FunctionBaseID = int.Parse(substr[63]);    
            IsStillShow = substr[64].ToUpper().Equals("TRUE");    
            DropBtnIDList.Add(int.Parse(substr[65]));    
            DropBtnIDList.Add(int.Parse(substr[66]));    
            DropBtnIDList.Add(int.Parse(substr[67]));    
            DropBtnIDList.Add(int.Parse(substr[68]));    
            DropBtnIDList.Add(int.Parse(substr[69]));    
            DropBtnIDList.Add(int.Parse(substr[70]));    
            DropBtnIDList.Add(int.Parse(substr[71]));    
            DropBtnIDList.Add(int.Parse(substr[72]));    
            DropBtnIDList.Add(int.Parse(substr[73]));    
            DropBtnIDList.Add(int.Parse(substr[74]));    
            DropBtnIDList.Add(int.Parse(substr[75]));    
            DropBtnIDList.Add(int.Parse(substr[76]));    
            DropBtnIDList.Add(int.Parse(substr[77]));    
            DropBtnIDList.Add(int.Parse(substr[78]));    
            DropBtnIDList.Add(int.Parse(substr[79]));    
            DropBtnIDList.Add(int.Parse(substr[80]));    
            DropBtnIDList.Add(int.Parse(substr[81]));    
            DropBtnIDList.Add(int.Parse(substr[82]));    
            DropBtnIDList.Add(int.Parse(substr[83]));    
            DropBtnIDList.Add(int.Parse(substr[84]));    
            DotId = int.Parse(substr[85]);    
            mIsInit = true;
            // Releases the stored row after parsing, so the record keeps only the parsed values.
            // It also means a second Init fails at substr[1] instead of appending the list columns
            // twice.
            dataRow = string.Empty;
        }
        #endregion
    }
    #endregion
    /// <summary>
    /// Declares no members of its own; all of its behavior comes from its base
    /// DataInstance&lt;Tab_ActivityBase&gt;.
    /// </summary>
    public class Tab_ActivityBaseProvider : DataInstance<Tab_ActivityBase>
    {
    }
}
