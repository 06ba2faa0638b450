/*
 * Parses one tab-separated row into a Tab_LotteryMission record with name, string id, icon, type,
 * a long goal, two parameter/type pairs, and one bonus type, id and count. Load does the full
 * parse unless DataProvider.IsDelayLoad is set. In that case only ID is read, and Init parses
 * columns 1 to 12 from the kept row.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public class Tab_LotteryMission : IDataUnit
    {
        public int ID;
        public string Name;
        public int StrDictID;
        public string Icon;
        public int Type;
        /// <summary>
        /// GoalNum and ParamList use long.Parse, so values above int.MaxValue (2147483647), such as
        /// 3000000000, still load.
        /// </summary>
        public long GoalNum;
	    /// <summary>
	    /// ParamList[i] pairs with ParamTypeList[i]; columns 6 and 7 give index 0, and columns 8
	    /// and 9 give index 1.
	    /// </summary>
	    public List<long> ParamList = new List<long>();
	    public List<int> ParamTypeList = new List<int>();
	    /// <summary>
	    /// The three bonus lists each get one entry, from columns 10, 11 and 12 respectively, and
	    /// match by index.
	    /// </summary>
	    public List<int> BonusTypeList = new List<int>();
	    public List<int> BonusIDList = new List<int>();
	    public List<int> BonusNumList = new List<int>();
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
				Name = record[1];
				StrDictID = int.Parse(record[2]);
				Icon = record[3];
				Type = int.Parse(record[4]);
				GoalNum = long.Parse(record[5]);
				ParamList.Add( long.Parse(record[6]) );
				ParamTypeList.Add( int.Parse(record[7]) );
				ParamList.Add( long.Parse(record[8]) );
				ParamTypeList.Add( int.Parse(record[9]) );
				BonusTypeList.Add( int.Parse(record[10]) );
				BonusIDList.Add( int.Parse(record[11]) );
				BonusNumList.Add( int.Parse(record[12]) );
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
			Name = record[1];
			StrDictID = int.Parse(record[2]);
			Icon = record[3];
			Type = int.Parse(record[4]);
			GoalNum = long.Parse(record[5]);
			ParamList.Add( long.Parse(record[6]) );
			ParamTypeList.Add( int.Parse(record[7]) );
			ParamList.Add( long.Parse(record[8]) );
			ParamTypeList.Add( int.Parse(record[9]) );
			BonusTypeList.Add( int.Parse(record[10]) );
			BonusIDList.Add( int.Parse(record[11]) );
			BonusNumList.Add( int.Parse(record[12]) );
		    mIsInit = true;
		    dataRow = string.Empty;
	    }
    }

    public class Tab_LotteryMissionProvider : DataInstance<Tab_LotteryMission>
    {
    }

}
