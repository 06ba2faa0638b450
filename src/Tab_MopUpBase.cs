/*
 * Parses a 19-column row of an item ID, fifteen count limits, a cost type and a level requirement,
 * keyed by ID. Load fills it at once or, when loading is delayed, reads ID and keeps the row text
 * for Init.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_MopUpBase : IDataUnit
{
	//ID
	public int ID;
	//物品
	public int ItemID;
	//副本数量上限
	public System.Collections.Generic.List<int> CountMaxList = new System.Collections.Generic.List<int>();
	//cost类型
	public int CostType;
	//需求等级
	public int LimitLvl;
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			return;
		}
		// The row needs at least 19 fields. A blank or non-integer cell throws partway through,
		// leaving earlier fields assigned.
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.ID = int.Parse(fillData[0]);
		this.ItemID = int.Parse(fillData[1]);
		// Columns 2 to 16 fill CountMaxList in order, so entry i comes from column i+2: entry 0
		// from column 2 and entry 14 from column 16. Repeated loads append rather than replace.
		this.CountMaxList.Add(int.Parse(fillData[2]));
		this.CountMaxList.Add(int.Parse(fillData[3]));
		this.CountMaxList.Add(int.Parse(fillData[4]));
		this.CountMaxList.Add(int.Parse(fillData[5]));
		this.CountMaxList.Add(int.Parse(fillData[6]));
		this.CountMaxList.Add(int.Parse(fillData[7]));
		this.CountMaxList.Add(int.Parse(fillData[8]));
		this.CountMaxList.Add(int.Parse(fillData[9]));
		this.CountMaxList.Add(int.Parse(fillData[10]));
		this.CountMaxList.Add(int.Parse(fillData[11]));
		this.CountMaxList.Add(int.Parse(fillData[12]));
		this.CountMaxList.Add(int.Parse(fillData[13]));
		this.CountMaxList.Add(int.Parse(fillData[14]));
		this.CountMaxList.Add(int.Parse(fillData[15]));
		this.CountMaxList.Add(int.Parse(fillData[16]));
		// CostType and LimitLvl follow the count block, so adding a count column would shift both
		// of their indexes.
		this.CostType = int.Parse(fillData[17]);
		this.LimitLvl = int.Parse(fillData[18]);
		this.mIsInit = true;
	}
	public int GetId()
	{
		return ID;
	}
	string dataRow = string.Empty;
	bool mIsInit =false;
	/// <summary>
	/// Uses the same layout without ID and needs the row kept by a delayed Load, since an emptied
	/// dataRow leaves fillData[1] out of range.
	/// </summary>
	private void Init()
	{
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.ItemID = int.Parse(fillData[1]);
		this.CountMaxList.Add(int.Parse(fillData[2]));
		this.CountMaxList.Add(int.Parse(fillData[3]));
		this.CountMaxList.Add(int.Parse(fillData[4]));
		this.CountMaxList.Add(int.Parse(fillData[5]));
		this.CountMaxList.Add(int.Parse(fillData[6]));
		this.CountMaxList.Add(int.Parse(fillData[7]));
		this.CountMaxList.Add(int.Parse(fillData[8]));
		this.CountMaxList.Add(int.Parse(fillData[9]));
		this.CountMaxList.Add(int.Parse(fillData[10]));
		this.CountMaxList.Add(int.Parse(fillData[11]));
		this.CountMaxList.Add(int.Parse(fillData[12]));
		this.CountMaxList.Add(int.Parse(fillData[13]));
		this.CountMaxList.Add(int.Parse(fillData[14]));
		this.CountMaxList.Add(int.Parse(fillData[15]));
		this.CountMaxList.Add(int.Parse(fillData[16]));
		this.CostType = int.Parse(fillData[17]);
		this.LimitLvl = int.Parse(fillData[18]);
		this.mIsInit = true;
		dataRow = string.Empty;
	}
}
}
