/*
 * Holds one row of a 22-column tab-separated table keyed by EventId: twenty integers, one string
 * and one boolean. Load parses all columns at once, or, when DataProvider.IsDelayLoad is set,
 * stores the raw text and parses only EventId. Init later parses columns 1 to 21 from that text
 * and clears it. Both paths read by fixed index, so the table's column order must match.
 */
namespace Shark
{
    public class Tab_XingYunGuideEvent:IDataUnit
    {
        public int EventId;//事件ID 
        public int EventDescId;//事件描述 
        public int Type;//事件类型 
        public int ExtraDropItemId;//额外掉落物品 
        public string ExtraDropItemName;//额外掉落物品描述 
        public int EvaLevel;//奇遇评级 
        public bool IsShowPrompt;//是否屏蔽提示 
        public int Weights;//事件权重 
        public int LevelLimitType;//玩家等级限制 
        public int MinLevelLimit;
        public int MaxLevelLimit;
        public int RankLimit;//排行限制 
        public int AddFactor;//抽取流程参数 
        public int MaxFortune;//每次抽取增加的隐藏总运势保底下限 
        public int MinFortune;//每次抽取增加的隐藏总运势保底上限 
        public int MaxAddProportion;//最大加成隐藏总运势比例 
        public int TriggerProbability;//触发概率 
        public int EventTriggerType;//事件触发类型 
        public int SystemBroadCastId;//系统广播ID 
        public int WorldServerType;//跨服服类型 
        public int LastRetRatio;//幸运返还系数 
        public int ActivityBaseId;//活动时间段 
        /// <summary>
        /// Holds the row text only between a delay-path Load and Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Becomes true after an eager Load or after Init.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad){ 
			    this.dataRow = dataRow;
                // A row without any tab gives IndexOf -1 and makes Substring throw
                // ArgumentOutOfRangeException.
                EventId = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // Fewer than 22 columns throws IndexOutOfRangeException once a missing index is read.
            string[] fields = dataRow.Split("\t"[0]);
            EventId = int.Parse(fields[0]);
            EventDescId = int.Parse(fields[1]);
            Type = int.Parse(fields[2]);
            ExtraDropItemId = int.Parse(fields[3]);
            // Stored as the raw column text, with no trimming or parsing.
            ExtraDropItemName = fields[4];
            EvaLevel = int.Parse(fields[5]);
            // Matches case-insensitively: TRUE, True or true give true, and any other text, such
            // as 1 or an empty column, gives false without throwing.
            IsShowPrompt = fields[6].ToUpper().Equals("TRUE") ? true : false;
            Weights = int.Parse(fields[7]);
            LevelLimitType = int.Parse(fields[8]);
            MinLevelLimit = int.Parse(fields[9]);
            MaxLevelLimit = int.Parse(fields[10]);
            RankLimit = int.Parse(fields[11]);
            AddFactor = int.Parse(fields[12]);
            MaxFortune = int.Parse(fields[13]);
            MinFortune = int.Parse(fields[14]);
            MaxAddProportion = int.Parse(fields[15]);
            TriggerProbability = int.Parse(fields[16]);
            EventTriggerType = int.Parse(fields[17]);
            SystemBroadCastId = int.Parse(fields[18]);
            WorldServerType = int.Parse(fields[19]);
            LastRetRatio = int.Parse(fields[20]);
            ActivityBaseId = int.Parse(fields[21]);
            mIsInit = true;
        }
        public int GetId() { return EventId; }

	
        /// <summary>
        /// Mirrors the eager parse in Load for columns 1 to 21; column 0 is skipped because Load
        /// already set EventId.
        /// </summary>
        private void Init()
        {
            string[] fields = dataRow.Split("\t"[0]);
            EventDescId = int.Parse(fields[1]);
            Type = int.Parse(fields[2]);
            ExtraDropItemId = int.Parse(fields[3]);
            ExtraDropItemName = fields[4];
            EvaLevel = int.Parse(fields[5]);
            IsShowPrompt = fields[6].ToUpper().Equals("TRUE") ? true : false;
            Weights = int.Parse(fields[7]);
            LevelLimitType = int.Parse(fields[8]);
            MinLevelLimit = int.Parse(fields[9]);
            MaxLevelLimit = int.Parse(fields[10]);
            RankLimit = int.Parse(fields[11]);
            AddFactor = int.Parse(fields[12]);
            MaxFortune = int.Parse(fields[13]);
            MinFortune = int.Parse(fields[14]);
            MaxAddProportion = int.Parse(fields[15]);
            TriggerProbability = int.Parse(fields[16]);
            EventTriggerType = int.Parse(fields[17]);
            SystemBroadCastId = int.Parse(fields[18]);
            WorldServerType = int.Parse(fields[19]);
            LastRetRatio = int.Parse(fields[20]);
            ActivityBaseId = int.Parse(fields[21]);
            mIsInit = true;
            // Clearing the text leaves only the parsed fields held.
            dataRow = string.Empty;
        }
    }
}
