/*
 * Parses a three-column tab-separated row into a Tab_LuckyRollMission record of ID, ScoreLimit and
 * DicId. In delayed mode Load keeps the row and sets only ID, and Init parses the other two
 * columns and clears the row.
 */
using System;
using Shark;

namespace Shark
{
    public class Tab_LuckyRollMission : IDataUnit
    {
        public int ID;
        public int ScoreLimit;
        public int DicId;
	    private string dataRow = string.Empty;
	    private bool mIsInit = false;
	
	    public void Load(string dataRow)
	    {
		    if (DataProvider.IsDelayLoad)
		    {
			    this.dataRow = dataRow;
			    // Only the text before the first tab is parsed here, so "5\t100\t7" gives ID 5
			    // without splitting the row.
			    ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		    }
		    else
		    {
				string[] record = dataRow.Split('\t');
				ID = int.Parse(record[0]);
				ScoreLimit = int.Parse(record[1]);
				DicId = int.Parse(record[2]);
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
			ScoreLimit = int.Parse(record[1]);
			DicId = int.Parse(record[2]);
		    mIsInit = true;
		    dataRow = string.Empty;
	    }
    }

    public class Tab_LuckyRollMissionProvider : DataInstance<Tab_LuckyRollMission>
    {
    }

}
