/*
 * Parses a nine-column reward row of money, experience, item and shop values keyed by Id. It loads
 * either at once or, when loading is delayed, with Id first and Init parsing the rest from the
 * kept text.
 */
using System;

namespace Shark
{
public class Tab_MissionRoundLevel : IDataUnit
{
	//id
	public int Id;
	//绑定铜钱
	public long BindMoney;
	//横行英雄经验
	public long Exp;
	//出现关键道具机率
	public int BossItemCount;
	//道具ID
	public int ItemId;
	//道具数量
	public int ItemCount;
	//至尊商店积分
	public int ShiliShopCount;
	//元神经验
	public long YuanShenExp;
	//玩家等级
	public int PlayerLv;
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
		// Columns 1, 2 and 7 use long.Parse, so they accept values beyond int range. The other
		// value columns must fit in an int, or OverflowException is thrown.
		this.BindMoney = long.Parse(fillData[1]);
		this.Exp = long.Parse(fillData[2]);
		this.BossItemCount = int.Parse(fillData[3]);
		this.ItemId = int.Parse(fillData[4]);
		this.ItemCount = int.Parse(fillData[5]);
		this.ShiliShopCount = int.Parse(fillData[6]);
		this.YuanShenExp = long.Parse(fillData[7]);
		this.PlayerLv = int.Parse(fillData[8]);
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
		this.BindMoney = long.Parse(fillData[1]);
		this.Exp = long.Parse(fillData[2]);
		this.BossItemCount = int.Parse(fillData[3]);
		this.ItemId = int.Parse(fillData[4]);
		this.ItemCount = int.Parse(fillData[5]);
		this.ShiliShopCount = int.Parse(fillData[6]);
		this.YuanShenExp = long.Parse(fillData[7]);
		this.PlayerLv = int.Parse(fillData[8]);
		this.mIsInit = true;
		dataRow = string.Empty;
	}
}
}
