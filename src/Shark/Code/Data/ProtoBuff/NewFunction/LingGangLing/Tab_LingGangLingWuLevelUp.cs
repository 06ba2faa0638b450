/*
 * Turns one tab-separated table row into a Tab_LingGangLingWuLevelUp record holding a cost and
 * four attribute id/value pairs. When DataProvider.IsDelayLoad is false, Load parses the whole row
 * at once. When it is true, Load keeps the raw row and reads only the leading Id, and Init later
 * parses the remaining columns from that kept row and then drops it.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public class Tab_LingGangLingWuLevelUp : IDataUnit
    {
        public int Id;
        public int CostPoint;
	    /// <summary>
	    /// AttrIdList[i] and AttrValueList[i] form one pair: columns 2 and 3 become index 0, and
	    /// columns 8 and 9 become index 3.
	    /// </summary>
	    public List<int> AttrIdList = new List<int>();
        public List<int> AttrValueList = new List<int>();
	    /// <summary>
	    /// Holds the raw row only between a delayed Load and Init.
	    /// </summary>
	    private string dataRow = string.Empty;
	    private bool mIsInit = false;
	
	    public void Load(string dataRow)
	    {
		    if (DataProvider.IsDelayLoad)
		    {
			    this.dataRow = dataRow;
			    Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		    }
		    else
		    {
				string[] record = dataRow.Split('\t');
				Id = int.Parse(record[0]);
				CostPoint = int.Parse(record[1]);
				AttrIdList.Add( int.Parse(record[2]) );
				AttrValueList.Add( int.Parse(record[3]) );
				AttrIdList.Add( int.Parse(record[4]) );
				AttrValueList.Add( int.Parse(record[5]) );
				AttrIdList.Add( int.Parse(record[6]) );
				AttrValueList.Add( int.Parse(record[7]) );
				AttrIdList.Add( int.Parse(record[8]) );
				AttrValueList.Add( int.Parse(record[9]) );
			    mIsInit = true;
		    }
	    }
	
	    public int GetId()
	    {
		    return Id;
	    }
	    private void Init()
	    {
			string[] record = dataRow.Split('\t');
			CostPoint = int.Parse(record[1]);
			AttrIdList.Add( int.Parse(record[2]) );
			AttrValueList.Add( int.Parse(record[3]) );
			AttrIdList.Add( int.Parse(record[4]) );
			AttrValueList.Add( int.Parse(record[5]) );
			AttrIdList.Add( int.Parse(record[6]) );
			AttrValueList.Add( int.Parse(record[7]) );
			AttrIdList.Add( int.Parse(record[8]) );
			AttrValueList.Add( int.Parse(record[9]) );
		    mIsInit = true;
		    dataRow = string.Empty;
	    }
    }

    public class Tab_LingGangLingWuLevelUpProvider : DataInstance<Tab_LingGangLingWuLevelUp>
    {
    }

}
