/*
 * Holds one row of a 13-column tab-separated table keyed by MissionID, with every column parsed as
 * an integer. Load reads the whole row, or with DataProvider.IsDelayLoad set keeps the raw text
 * and parses only MissionID, leaving the other twelve fields at zero. Init later parses columns 1
 * to 12 from the stored text and clears it.
 */
namespace Shark
{
    public class Tab_XingYunMission:IDataUnit
    {
        public int MissionID;//任务ID 
        public int MissionDesc;//任务描述 
        public int MissionType;//任务类型 
        public int MissionTargetNum;//任务目标数量 
        public int RewardID;//奖励内容ID 
        public int RewardNum;//奖励内容数量 
        public int LevelLimitType;//玩家等级限制类型 
        public int MinLevelLimit;//玩家等级开始 
        public int MaxLevelLimit;//玩家等级结束 
        public int RankLimit;//排行限制 
        public int Weights;//事件权重 
        public int ActivityBaseId;//活动时间段 
        public int EventType;//事件类型 
        /// <summary>
        /// Raw row kept only on the delay path and reset by Init.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad){ 
			    this.dataRow = dataRow;
                // MissionID is the text before the first tab. A row with no tab throws from
                // Substring because IndexOf returns -1.
                MissionID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // Any of the 13 columns that is empty or non-numeric makes int.Parse throw
            // FormatException.
            string[] fields = dataRow.Split("\t"[0]);
            MissionID = int.Parse(fields[0]);
            MissionDesc = int.Parse(fields[1]);
            MissionType = int.Parse(fields[2]);
            MissionTargetNum = int.Parse(fields[3]);
            RewardID = int.Parse(fields[4]);
            RewardNum = int.Parse(fields[5]);
            LevelLimitType = int.Parse(fields[6]);
            MinLevelLimit = int.Parse(fields[7]);
            MaxLevelLimit = int.Parse(fields[8]);
            RankLimit = int.Parse(fields[9]);
            Weights = int.Parse(fields[10]);
            ActivityBaseId = int.Parse(fields[11]);
            EventType = int.Parse(fields[12]);
            mIsInit = true;
        }
        public int GetId() { return MissionID; }

	
        /// <summary>
        /// Uses the same indices as Load, skipping column 0, whose value is already in MissionID.
        /// </summary>
        private void Init()
        {
            string[] fields = dataRow.Split("\t"[0]);
            MissionDesc = int.Parse(fields[1]);
            MissionType = int.Parse(fields[2]);
            MissionTargetNum = int.Parse(fields[3]);
            RewardID = int.Parse(fields[4]);
            RewardNum = int.Parse(fields[5]);
            LevelLimitType = int.Parse(fields[6]);
            MinLevelLimit = int.Parse(fields[7]);
            MaxLevelLimit = int.Parse(fields[8]);
            RankLimit = int.Parse(fields[9]);
            Weights = int.Parse(fields[10]);
            ActivityBaseId = int.Parse(fields[11]);
            EventType = int.Parse(fields[12]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
