/*
 * Parses a 22-column tab-separated row into a RuneAttr record made of scalar integers plus two
 * attribute groups spread across four parallel lists. When DataProvider.IsDelayLoad is off, Load
 * parses all columns. When it is on, Load stores the row and reads only ID, and Init later parses
 * columns 1 to 21 and empties the stored row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
	public class Tab_RuneAttr : IDataUnit
{
    
	public int ID;
	
	public int LevelupType;
	
	public int JieupType;
	
	public int Exp;
	
	/// <summary>
	/// The four Attr lists are parallel. Each group takes four consecutive columns (id, value, Inc,
	/// JieInc), so entry k comes from columns 4+4k to 7+4k; k = 1 reads columns 8 to 11. After a
	/// full parse, each list holds two entries.
	/// </summary>
	public List<int> AttrIDList = new List<int>();
	
	public List<int> AttrValueList = new List<int>();
	
	public List<int> AttrValueIncList = new List<int>();
	
	public List<int> AttrValueJieIncList = new List<int>();
	
	public int UnLockTowerId;
	
	public int UnlockTowID;
	
	public int RuneType;
	
	public int RuneComBatBaseValue;
	
	public int RuneLevelCombatValue;
	
	public int RuneJieCombatValue;
	
	public int RuneSkillBaseValue;
	
	public int RuneSkillLevelValue;
	
	public int RuneSkillJieValue;
	
	public int PassiveSkillID;
	
	
	public void Load (string dataRow)
	{
		if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			int index = dataRow.IndexOf('\t');
			ID = int.Parse(dataRow.Substring(0, index));
		}
		else
		{
			string[] arr = dataRow.Split('\t');
			ID = int.Parse(arr[0]);
			LevelupType = int.Parse(arr[1]);
			JieupType = int.Parse(arr[2]);
			Exp = int.Parse(arr[3]);
			AttrIDList.Add(int.Parse(arr[4]));
			AttrValueList.Add(int.Parse(arr[5]));
			AttrValueIncList.Add(int.Parse(arr[6]));
			AttrValueJieIncList.Add(int.Parse(arr[7]));
			AttrIDList.Add(int.Parse(arr[8]));
			AttrValueList.Add(int.Parse(arr[9]));
			AttrValueIncList.Add(int.Parse(arr[10]));
			AttrValueJieIncList.Add(int.Parse(arr[11]));
			// UnLockTowerId and UnlockTowID come from separate columns, 12 and 13, and this code
			// does not link them.
			UnLockTowerId = int.Parse(arr[12]);
			UnlockTowID = int.Parse(arr[13]);
			RuneType = int.Parse(arr[14]);
			RuneComBatBaseValue = int.Parse(arr[15]);
			RuneLevelCombatValue = int.Parse(arr[16]);
			RuneJieCombatValue = int.Parse(arr[17]);
			RuneSkillBaseValue = int.Parse(arr[18]);
			RuneSkillLevelValue = int.Parse(arr[19]);
			RuneSkillJieValue = int.Parse(arr[20]);
			PassiveSkillID = int.Parse(arr[21]);
			mIsInit = true;
		}
	}
    
	public int GetId()
	{
		return ID;
	}
    
	string dataRow = string.Empty;
	
	bool mIsInit = false;
	
	void Init()
    {
        // Init skips column 0 because the delayed Load has already read ID from it.
        string[] arr = dataRow.Split('\t');
		LevelupType = int.Parse(arr[1]);
		JieupType = int.Parse(arr[2]);
		Exp = int.Parse(arr[3]);
		AttrIDList.Add(int.Parse(arr[4]));
		AttrValueList.Add(int.Parse(arr[5]));
		AttrValueIncList.Add(int.Parse(arr[6]));
		AttrValueJieIncList.Add(int.Parse(arr[7]));
		AttrIDList.Add(int.Parse(arr[8]));
		AttrValueList.Add(int.Parse(arr[9]));
		AttrValueIncList.Add(int.Parse(arr[10]));
		AttrValueJieIncList.Add(int.Parse(arr[11]));
		UnLockTowerId = int.Parse(arr[12]);
		UnlockTowID = int.Parse(arr[13]);
		RuneType = int.Parse(arr[14]);
		RuneComBatBaseValue = int.Parse(arr[15]);
		RuneLevelCombatValue = int.Parse(arr[16]);
		RuneJieCombatValue = int.Parse(arr[17]);
		RuneSkillBaseValue = int.Parse(arr[18]);
		RuneSkillLevelValue = int.Parse(arr[19]);
		RuneSkillJieValue = int.Parse(arr[20]);
		PassiveSkillID = int.Parse(arr[21]);
        mIsInit = true;
		
		this.dataRow = string.Empty;
    }
}

	public class Tab_RuneAttrProvider : DataInstance<Tab_RuneAttr>
    {
    }
	
}
