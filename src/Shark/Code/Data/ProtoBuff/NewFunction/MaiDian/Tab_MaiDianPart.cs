/*
 * Parses one tab-separated row into a Tab_MaiDianPart record: a state level, a pay item id and
 * amount, four attribute id/value pairs and a flag. Load parses all thirteen columns unless
 * DataProvider.IsDelayLoad is set. Then it keeps the row and reads only ID, and Init parses
 * columns 1 to 12 and clears the kept row.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public class Tab_MaiDianPart : IDataUnit
    {
        public int ID;
        public int StateLevel;
        public int PayItemID;
        public int PayItem;
	    /// <summary>
	    /// AttributeIDList[i] pairs with AttributeValueList[i], filled from columns 4/5, 6/7, 8/9
	    /// and 10/11.
	    /// </summary>
	    public List<int> AttributeIDList = new List<int>();
        public List<int> AttributeValueList = new List<int>();
        public bool IsLevelHundred;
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
				StateLevel = int.Parse(record[1]);
				PayItemID = int.Parse(record[2]);
				PayItem = int.Parse(record[3]);
				AttributeIDList.Add( int.Parse(record[4]) );
				AttributeValueList.Add( int.Parse(record[5]) );
				AttributeIDList.Add( int.Parse(record[6]) );
				AttributeValueList.Add( int.Parse(record[7]) );
				AttributeIDList.Add( int.Parse(record[8]) );
				AttributeValueList.Add( int.Parse(record[9]) );
				AttributeIDList.Add( int.Parse(record[10]) );
				AttributeValueList.Add( int.Parse(record[11]) );
				// The flag is true only when the cell upper-cases to "TRUE", so "true" and "True"
				// give true, while "1", "yes" or an empty cell give false rather than throwing.
				IsLevelHundred = record[12].ToUpper().Equals("TRUE") ? true : false;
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
			StateLevel = int.Parse(record[1]);
			PayItemID = int.Parse(record[2]);
			PayItem = int.Parse(record[3]);
			AttributeIDList.Add( int.Parse(record[4]) );
			AttributeValueList.Add( int.Parse(record[5]) );
			AttributeIDList.Add( int.Parse(record[6]) );
			AttributeValueList.Add( int.Parse(record[7]) );
			AttributeIDList.Add( int.Parse(record[8]) );
			AttributeValueList.Add( int.Parse(record[9]) );
			AttributeIDList.Add( int.Parse(record[10]) );
			AttributeValueList.Add( int.Parse(record[11]) );
			IsLevelHundred = record[12].ToUpper().Equals("TRUE") ? true : false;
		    mIsInit = true;
		    dataRow = string.Empty;
	    }
    }

    public class Tab_MaiDianPartProvider : DataInstance<Tab_MaiDianPart>
    {
    }

}
