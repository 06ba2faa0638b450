/*
 * Parses one tab-separated row into a Tab_LingGangXuLing record: step limit, item cost, a money
 * value, two rate values, a level increase and four attribute id/value pairs. Load fills
 * everything from sixteen columns. With DataProvider.IsDelayLoad set, it instead keeps the row and
 * parses only Id, after which Init parses columns 1 to 15 and clears the kept row.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public class Tab_LingGangXuLing : IDataUnit
    {
        public int Id;
        public int LimitStep;
        public int ItemId;
        public int ItemCount;
        public int SureSucceedMoney;
        /// <summary>
        /// Rate, CriticalRate and CriticalAddLv are stored exactly as read from columns 5 to 7,
        /// with no scaling or range check.
        /// </summary>
        public int Rate;
        public int CriticalRate;
        public int CriticalAddLv;
	    public List<int> AttrIdList = new List<int>();
        public List<int> AttrValueList = new List<int>();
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
				LimitStep = int.Parse(record[1]);
				ItemId = int.Parse(record[2]);
				ItemCount = int.Parse(record[3]);
				SureSucceedMoney = int.Parse(record[4]);
				Rate = int.Parse(record[5]);
				CriticalRate = int.Parse(record[6]);
				CriticalAddLv = int.Parse(record[7]);
				// Attribute pairs start at column 8 here, one column later than in
				// Tab_LingGangStepBase: column 8 is the id and column 9 its value at index 0.
				AttrIdList.Add( int.Parse(record[8]) );
				AttrValueList.Add( int.Parse(record[9]) );
				AttrIdList.Add( int.Parse(record[10]) );
				AttrValueList.Add( int.Parse(record[11]) );
				AttrIdList.Add( int.Parse(record[12]) );
				AttrValueList.Add( int.Parse(record[13]) );
				AttrIdList.Add( int.Parse(record[14]) );
				AttrValueList.Add( int.Parse(record[15]) );
			    mIsInit = true;
		    }
	    }
	
	    public int GetId()
	    {
		    return Id;
	    }
	    private void Init()
	    {
			// Re-splitting the kept row gives the same indices as the eager path in Load; Id at
			// index 0 is skipped because Load already set it.
			string[] record = dataRow.Split('\t');
			LimitStep = int.Parse(record[1]);
			ItemId = int.Parse(record[2]);
			ItemCount = int.Parse(record[3]);
			SureSucceedMoney = int.Parse(record[4]);
			Rate = int.Parse(record[5]);
			CriticalRate = int.Parse(record[6]);
			CriticalAddLv = int.Parse(record[7]);
			AttrIdList.Add( int.Parse(record[8]) );
			AttrValueList.Add( int.Parse(record[9]) );
			AttrIdList.Add( int.Parse(record[10]) );
			AttrValueList.Add( int.Parse(record[11]) );
			AttrIdList.Add( int.Parse(record[12]) );
			AttrValueList.Add( int.Parse(record[13]) );
			AttrIdList.Add( int.Parse(record[14]) );
			AttrValueList.Add( int.Parse(record[15]) );
		    mIsInit = true;
		    dataRow = string.Empty;
	    }
    }

    public class Tab_LingGangXuLingProvider : DataInstance<Tab_LingGangXuLing>
    {
    }

}
