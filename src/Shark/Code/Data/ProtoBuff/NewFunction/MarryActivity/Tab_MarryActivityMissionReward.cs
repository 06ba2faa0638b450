/*
 * Parses one seven-column tab-separated row of integers into a Tab_MarryActivityMissionReward
 * record. Load parses it fully, or with DataProvider.IsDelayLoad set takes only the ID from the
 * text before the first tab. Init then parses columns 1 to 6 from the kept row and clears it.
 */
using System;
using Shark;

namespace Shark
{
    public class Tab_MarryActivityMissionReward : IDataUnit
    {
        public int ID;
        public int ScoreLimit;
        public int Level;
        public int DicId;
        public int BonusIndex;
        public int RewardType;
        public int ActivityType;
	    private string dataRow = string.Empty;
	    private bool mIsInit = false;
	
	    public void Load(string dataRow)
	    {
		    if (DataProvider.IsDelayLoad)
		    {
			    this.dataRow = dataRow;
			    ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		    }
		    else
		    {
				string[] record = dataRow.Split('\t');
				ID = int.Parse(record[0]);
				ScoreLimit = int.Parse(record[1]);
				Level = int.Parse(record[2]);
				DicId = int.Parse(record[3]);
				BonusIndex = int.Parse(record[4]);
				RewardType = int.Parse(record[5]);
				ActivityType = int.Parse(record[6]);
			    mIsInit = true;
		    }
	    }
	
	    public int GetId()
	    {
		    return ID;
	    }
	    private void Init()
	    {
			// Splitting on '\t' keeps empty cells, so a row like "3\t\t2..." yields an empty
			// record[1] and int.Parse throws FormatException.
			string[] record = dataRow.Split('\t');
			ScoreLimit = int.Parse(record[1]);
			Level = int.Parse(record[2]);
			DicId = int.Parse(record[3]);
			BonusIndex = int.Parse(record[4]);
			RewardType = int.Parse(record[5]);
			ActivityType = int.Parse(record[6]);
		    mIsInit = true;
		    dataRow = string.Empty;
	    }
    }

    public class Tab_MarryActivityMissionRewardProvider : DataInstance<Tab_MarryActivityMissionReward>
    {
    }

}
