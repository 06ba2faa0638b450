/*
 * Parses a three-column row linking an Id to an item ID and a role ID. It loads either at once or,
 * when loading is delayed, with Id first and Init parsing the rest.
 */
using System;

namespace Shark
{
public class Tab_MissionUseItem : IDataUnit
{
	//ID
	public int Id;
	//物品ID
	public int ItemID;
	//物品对应主角
	public int RoleID;
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			return;
		}
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.Id = int.Parse(fillData[0]);
		this.ItemID = int.Parse(fillData[1]);
		this.RoleID = int.Parse(fillData[2]);
		this.mIsInit = true;
	}
	public int GetId()
	{
		return Id;
	}
	string dataRow = string.Empty;
	bool mIsInit =false;
	/// <summary>
	/// Needs the row kept by a delayed Load; once dataRow is emptied, fillData[1] throws.
	/// </summary>
	private void Init()
	{
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.ItemID = int.Parse(fillData[1]);
		this.RoleID = int.Parse(fillData[2]);
		this.mIsInit = true;
		dataRow = string.Empty;
	}
}
}
