/*
 * Parses an eight-column draw reward row of count, type, weight, unlock, limit and display IDs. It
 * loads either at once or, when loading is delayed, with ID first and Init parsing the rest.
 */
using System;

namespace Shark
{
public class Tab_MondayLuckDrawItem : IDataUnit
{
	//ID
	public int ID;
	//item数量
	public int ItemCount;
	//道具类型（1绑铜，2银币，3礼券，4道具）
	public int RewardType;
	//权重
	public int Weight;
	//档位解锁
	public int UnlockLevel;
	//占位数量
	public int CountLimit;
	//MDID
	public int MDId;
	//展示道具ID
	public int ShowNewMDId;
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			return;
		}
		// The row needs at least eight fields. Every value column goes through int.Parse, so an
		// empty or non-numeric cell throws FormatException.
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.ID = int.Parse(fillData[0]);
		this.ItemCount = int.Parse(fillData[1]);
		this.RewardType = int.Parse(fillData[2]);
		this.Weight = int.Parse(fillData[3]);
		this.UnlockLevel = int.Parse(fillData[4]);
		this.CountLimit = int.Parse(fillData[5]);
		this.MDId = int.Parse(fillData[6]);
		this.ShowNewMDId = int.Parse(fillData[7]);
		this.mIsInit = true;
	}
	public int GetId()
	{
		return ID;
	}
	string dataRow = string.Empty;
	bool mIsInit =false;
	/// <summary>
	/// Must follow a delayed Load that stored the row; once dataRow is emptied, fillData[1] throws.
	/// </summary>
	private void Init()
	{
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.ItemCount = int.Parse(fillData[1]);
		this.RewardType = int.Parse(fillData[2]);
		this.Weight = int.Parse(fillData[3]);
		this.UnlockLevel = int.Parse(fillData[4]);
		this.CountLimit = int.Parse(fillData[5]);
		this.MDId = int.Parse(fillData[6]);
		this.ShowNewMDId = int.Parse(fillData[7]);
		this.mIsInit = true;
		dataRow = string.Empty;
	}
}
}
