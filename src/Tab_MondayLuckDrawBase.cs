/*
 * Parses a row of an ID followed by eight integer item values into ItemList. It loads either at
 * once or, when loading is delayed, with ID first and Init reading the rest from the kept text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_MondayLuckDrawBase : IDataUnit
{
	//ID
	public int ID;
	//item_N
	public System.Collections.Generic.List<int> ItemList = new System.Collections.Generic.List<int>();
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			return;
		}
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.ID = int.Parse(fillData[0]);
		// Columns 1 to 8 fill ItemList in order, so entry i comes from column i+1 and one Load
		// leaves eight entries. Repeated loads append more.
		this.ItemList.Add(int.Parse(fillData[1]));
		this.ItemList.Add(int.Parse(fillData[2]));
		this.ItemList.Add(int.Parse(fillData[3]));
		this.ItemList.Add(int.Parse(fillData[4]));
		this.ItemList.Add(int.Parse(fillData[5]));
		this.ItemList.Add(int.Parse(fillData[6]));
		this.ItemList.Add(int.Parse(fillData[7]));
		this.ItemList.Add(int.Parse(fillData[8]));
		this.mIsInit = true;
	}
	public int GetId()
	{
		return ID;
	}
	string dataRow = string.Empty;
	bool mIsInit =false;
	/// <summary>
	/// Valid only once after a delayed Load, because an emptied dataRow leaves fillData[1] out of
	/// range.
	/// </summary>
	private void Init()
	{
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.ItemList.Add(int.Parse(fillData[1]));
		this.ItemList.Add(int.Parse(fillData[2]));
		this.ItemList.Add(int.Parse(fillData[3]));
		this.ItemList.Add(int.Parse(fillData[4]));
		this.ItemList.Add(int.Parse(fillData[5]));
		this.ItemList.Add(int.Parse(fillData[6]));
		this.ItemList.Add(int.Parse(fillData[7]));
		this.ItemList.Add(int.Parse(fillData[8]));
		this.mIsInit = true;
		dataRow = string.Empty;
	}
}
}
