/*
 * Holds one row of a 14-column tab-separated table keyed by EventId, with one float column and the
 * rest integers. Load parses the whole row, or with DataProvider.IsDelayLoad set keeps the text
 * and parses only EventId. Init later reads columns 1 to 13 from that text and clears it, leaving
 * those fields at zero until then.
 */
using System.Globalization;
namespace Shark
{
    public class Tab_XingYunBlessing:IDataUnit
    {
        public int EventId;
        public int BlessType;//祝福类型ID 
        public int RewardID;//奖励物品ID 
        public int RewardNum;//奖励物品数量 
        public int SpecialEventType;//可触发的特殊事件 
        public float SpecialEventParam;//事件参数 
        public int BuffID;//Buff ID 
        public int BufDescId;//Buff描述 
        public int EventWeights;
        public int LevelLimitType;//玩家等级限制 
        public int MinLevelLimit;
        public int MaxLevelLimit;
        public int RankLimit;//排行限制 
        public int ActivityBaseId;//活动时间段 
        /// <summary>
        /// Set only on the delay path; it is empty on the eager path and after Init.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad){ 
			    // The parameter shadows the field, so this. is required to keep the row.
			    this.dataRow = dataRow;
                // EventId is everything before the first tab. With no tab, Substring gets length
                // -1 and throws ArgumentOutOfRangeException.
                EventId = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // Any empty or non-numeric integer column makes int.Parse throw FormatException, and
            // fewer than 14 columns throws IndexOutOfRangeException.
            string[] fields = dataRow.Split("\t"[0]);
            EventId = int.Parse(fields[0]);
            BlessType = int.Parse(fields[1]);
            RewardID = int.Parse(fields[2]);
            RewardNum = int.Parse(fields[3]);
            SpecialEventType = int.Parse(fields[4]);
            // InvariantCulture keeps a value like 0.25 parsing as 0.25 whatever the machine's
            // locale.
            SpecialEventParam = float.Parse(fields[5], CultureInfo.InvariantCulture);
            BuffID = int.Parse(fields[6]);
            BufDescId = int.Parse(fields[7]);
            EventWeights = int.Parse(fields[8]);
            LevelLimitType = int.Parse(fields[9]);
            MinLevelLimit = int.Parse(fields[10]);
            MaxLevelLimit = int.Parse(fields[11]);
            RankLimit = int.Parse(fields[12]);
            ActivityBaseId = int.Parse(fields[13]);
            mIsInit = true;
        }
        public int GetId() { return EventId; }

	
        /// <summary>
        /// Reads the same column positions as Load, minus column 0, which Load already parsed into
        /// EventId.
        /// </summary>
        private void Init()
        {
            string[] fields = dataRow.Split("\t"[0]);
            BlessType = int.Parse(fields[1]);
            RewardID = int.Parse(fields[2]);
            RewardNum = int.Parse(fields[3]);
            SpecialEventType = int.Parse(fields[4]);
            SpecialEventParam = float.Parse(fields[5], CultureInfo.InvariantCulture);
            BuffID = int.Parse(fields[6]);
            BufDescId = int.Parse(fields[7]);
            EventWeights = int.Parse(fields[8]);
            LevelLimitType = int.Parse(fields[9]);
            MinLevelLimit = int.Parse(fields[10]);
            MaxLevelLimit = int.Parse(fields[11]);
            RankLimit = int.Parse(fields[12]);
            ActivityBaseId = int.Parse(fields[13]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
