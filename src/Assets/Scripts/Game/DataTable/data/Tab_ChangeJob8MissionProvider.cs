/*
 * Turns one tab-separated row of seven integer columns into a mission record with a description
 * id, trigger type, parameter, target count and reward id and amount. Load parses it at once or,
 * under DataProvider.IsDelayLoad, stores it and reads only MissionId, and Init parses the rest
 * later.
 */
namespace Shark
{
    public class Tab_ChangeJob8Mission : IDataUnit
    {
        /// <summary>
        /// Serves as the record key: GetId returns it and both load paths read it from column 0.
        /// </summary>
        public int MissionId;
        public int MissionDesc;
        public int MissionTriggerType;
        public int Param;
        public int MissionTargetNum;
        public int RewardId;
        public int RewardNum;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                MissionId = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // A row with fewer than seven columns, or a non-numeric cell, throws during
                // parsing.
                var items = dataRow.Split('\t');
                MissionId = int.Parse(items[0]);
                MissionDesc = int.Parse(items[1]);
                MissionTriggerType = int.Parse(items[2]);
                Param = int.Parse(items[3]);
                MissionTargetNum = int.Parse(items[4]);
                RewardId = int.Parse(items[5]);
                RewardNum = int.Parse(items[6]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return MissionId;
        }

        /// <summary>
        /// Finishes a delayed record from the stored row and empties it.
        /// </summary>
        private void Init()
        {
            var items = dataRow.Split('\t');
            MissionDesc = int.Parse(items[1]);
            MissionTriggerType = int.Parse(items[2]);
            Param = int.Parse(items[3]);
            MissionTargetNum = int.Parse(items[4]);
            RewardId = int.Parse(items[5]);
            RewardNum = int.Parse(items[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_ChangeJob8MissionProvider : DataInstance<Tab_ChangeJob8Mission>
    {
    }
}
