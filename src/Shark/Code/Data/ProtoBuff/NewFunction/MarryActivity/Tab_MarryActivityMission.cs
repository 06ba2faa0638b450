/*
 * Parses one twelve-column tab-separated row into a Tab_MarryActivityMission record of ints plus
 * one Name string at column 5. Load parses it all at once, or when DataProvider.IsDelayLoad is set
 * stores the row and reads only ID. Init then parses columns 1 to 11 from the stored row and
 * empties it.
 */
using System;
using Shark;

namespace Shark
{
    public class Tab_MarryActivityMission : IDataUnit
    {
        public int ID;
        public int Score;
        public int target;
        public int limitTimes;
        public int DicId;
        public string Name;
        public int ShowItemId;
        public int Type;
        public int SortId;
        public int UIID;
        public int ParmID;
        public int ActivityType;
	    private string dataRow = string.Empty;
	    private bool mIsInit = false;
	
	    public void Load(string dataRow)
	    {
		    if (DataProvider.IsDelayLoad)
		    {
			    this.dataRow = dataRow;
			    // Fields other than ID stay at 0 or null in delayed mode until Init runs.
			    ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		    }
		    else
		    {
				string[] record = dataRow.Split('\t');
				ID = int.Parse(record[0]);
				Score = int.Parse(record[1]);
				target = int.Parse(record[2]);
				limitTimes = int.Parse(record[3]);
				DicId = int.Parse(record[4]);
				// Name is the row's text cell copied as is, with no trimming; every other column
				// goes through int.Parse and must be numeric.
				Name = record[5];
				ShowItemId = int.Parse(record[6]);
				Type = int.Parse(record[7]);
				SortId = int.Parse(record[8]);
				UIID = int.Parse(record[9]);
				ParmID = int.Parse(record[10]);
				ActivityType = int.Parse(record[11]);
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
			Score = int.Parse(record[1]);
			target = int.Parse(record[2]);
			limitTimes = int.Parse(record[3]);
			DicId = int.Parse(record[4]);
			Name = record[5];
			ShowItemId = int.Parse(record[6]);
			Type = int.Parse(record[7]);
			SortId = int.Parse(record[8]);
			UIID = int.Parse(record[9]);
			ParmID = int.Parse(record[10]);
			ActivityType = int.Parse(record[11]);
		    mIsInit = true;
		    dataRow = string.Empty;
	    }
    }

    public class Tab_MarryActivityMissionProvider : DataInstance<Tab_MarryActivityMission>
    {
    }

}
