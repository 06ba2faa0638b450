/*
 * Parses one tab-separated row into a Tab_LingGangStepBase record: star, step, exp, unlock level
 * and item cost, four attribute id/value pairs and three effect-related ids. Load parses all
 * eighteen columns at once unless DataProvider.IsDelayLoad is set. In that case it keeps the row
 * and reads only Id, leaving Init to parse columns 1 to 17 and release the row.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public class Tab_LingGangStepBase : IDataUnit
    {
        public int Id;
        public int Star;
        public int Step;
        public int Exp;
        public int UnLockLevel;
        public int UnLockItem;
        public int UnLockItemNum;
	    /// <summary>
	    /// Paired by index with AttrValueList: ids come from the odd columns 7, 9, 11 and 13, and
	    /// each value from the even column that follows.
	    /// </summary>
	    public List<int> AttrIdList = new List<int>();
        public List<int> AttrValueList = new List<int>();
        public int FakeObjId;
        public int EffectId;
        public int JianKeEffectId;
	    private string dataRow = string.Empty;
	    private bool mIsInit = false;
	
	    public void Load(string dataRow)
	    {
		    if (DataProvider.IsDelayLoad)
		    {
			    this.dataRow = dataRow;
			    // In delayed mode every field other than Id keeps its default (0 or an empty list)
			    // until Init runs.
			    Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		    }
		    else
		    {
				string[] record = dataRow.Split('\t');
				Id = int.Parse(record[0]);
				Star = int.Parse(record[1]);
				Step = int.Parse(record[2]);
				Exp = int.Parse(record[3]);
				UnLockLevel = int.Parse(record[4]);
				UnLockItem = int.Parse(record[5]);
				UnLockItemNum = int.Parse(record[6]);
				AttrIdList.Add( int.Parse(record[7]) );
				AttrValueList.Add( int.Parse(record[8]) );
				AttrIdList.Add( int.Parse(record[9]) );
				AttrValueList.Add( int.Parse(record[10]) );
				AttrIdList.Add( int.Parse(record[11]) );
				AttrValueList.Add( int.Parse(record[12]) );
				AttrIdList.Add( int.Parse(record[13]) );
				AttrValueList.Add( int.Parse(record[14]) );
				FakeObjId = int.Parse(record[15]);
				EffectId = int.Parse(record[16]);
				JianKeEffectId = int.Parse(record[17]);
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
			Star = int.Parse(record[1]);
			Step = int.Parse(record[2]);
			Exp = int.Parse(record[3]);
			UnLockLevel = int.Parse(record[4]);
			UnLockItem = int.Parse(record[5]);
			UnLockItemNum = int.Parse(record[6]);
			// Add appends without clearing, so each parse pass grows both lists by four.
			AttrIdList.Add( int.Parse(record[7]) );
			AttrValueList.Add( int.Parse(record[8]) );
			AttrIdList.Add( int.Parse(record[9]) );
			AttrValueList.Add( int.Parse(record[10]) );
			AttrIdList.Add( int.Parse(record[11]) );
			AttrValueList.Add( int.Parse(record[12]) );
			AttrIdList.Add( int.Parse(record[13]) );
			AttrValueList.Add( int.Parse(record[14]) );
			FakeObjId = int.Parse(record[15]);
			EffectId = int.Parse(record[16]);
			JianKeEffectId = int.Parse(record[17]);
		    mIsInit = true;
		    dataRow = string.Empty;
	    }
    }

    public class Tab_LingGangStepBaseProvider : DataInstance<Tab_LingGangStepBase>
    {
    }

}
