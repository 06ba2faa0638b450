/*
 * Parses one tab-separated row of nine integer columns into a Tab_LuckyRollDailyMissions record.
 * Load parses it all at once, or when DataProvider.IsDelayLoad is set it reads only ID, and Init
 * parses the other eight columns from the kept row and then clears it.
 */
using System;
using Shark;

namespace Shark
{
    public class Tab_LuckyRollDailyMissions : IDataUnit
    {
        public int ID;
        public int StrId;
        public int LogicType;
        public int RewardItem;
        public int RewardCount;
        public int TypeParam;
        public int FunctionId;
        public int UIInfoId;
        public int Param;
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
				// int.Parse uses the current culture and throws FormatException on an empty or
				// non-numeric cell, so every one of columns 0 to 8 must hold a number.
				string[] record = dataRow.Split('\t');
				ID = int.Parse(record[0]);
				StrId = int.Parse(record[1]);
				LogicType = int.Parse(record[2]);
				RewardItem = int.Parse(record[3]);
				RewardCount = int.Parse(record[4]);
				TypeParam = int.Parse(record[5]);
				FunctionId = int.Parse(record[6]);
				UIInfoId = int.Parse(record[7]);
				Param = int.Parse(record[8]);
			    mIsInit = true;
		    }
	    }
	
	    public int GetId()
	    {
		    return ID;
	    }
	    private void Init()
	    {
			string[] record = dataRow.Split('\t');
			StrId = int.Parse(record[1]);
			LogicType = int.Parse(record[2]);
			RewardItem = int.Parse(record[3]);
			RewardCount = int.Parse(record[4]);
			TypeParam = int.Parse(record[5]);
			FunctionId = int.Parse(record[6]);
			UIInfoId = int.Parse(record[7]);
			Param = int.Parse(record[8]);
		    mIsInit = true;
		    dataRow = string.Empty;
	    }
    }

    public class Tab_LuckyRollDailyMissionsProvider : DataInstance<Tab_LuckyRollDailyMissions>
    {
    }

}
