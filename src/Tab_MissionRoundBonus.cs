/*
 * Parses a bonus row into two groups of experience, money and item-count bonuses plus one long
 * bonus. Rows load either at once or, when loading is delayed, with Id first and the rest parsed
 * by Init from the kept text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_MissionRoundBonus : IDataUnit
{
	//轮数
	public int Id;
	//圣魂经验加成
	public System.Collections.Generic.List<long> ExpRateList = new System.Collections.Generic.List<long>();
	//绑定铜钱加成
	public System.Collections.Generic.List<long> BindMoneyRateList = new System.Collections.Generic.List<long>();
	//关键道具额外产出数量
	public System.Collections.Generic.List<int> BossItemCountList = new System.Collections.Generic.List<int>();
	//道具额外产出数量
	public System.Collections.Generic.List<int> ItemCountList = new System.Collections.Generic.List<int>();
	//元神经验加成
	public long YuanShenExpRate;
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			return;
		}
		// The row needs at least 10 fields. Columns 1 to 4 and 5 to 8 each add one entry to the
		// four lists in the same order, so every list ends with two entries and index i reads
		// columns 1+4i to 4+4i.
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.Id = int.Parse(fillData[0]);
		this.ExpRateList.Add(long.Parse(fillData[1]));
		this.BindMoneyRateList.Add(long.Parse(fillData[2]));
		this.BossItemCountList.Add(int.Parse(fillData[3]));
		this.ItemCountList.Add(int.Parse(fillData[4]));
		this.ExpRateList.Add(long.Parse(fillData[5]));
		this.BindMoneyRateList.Add(long.Parse(fillData[6]));
		this.BossItemCountList.Add(int.Parse(fillData[7]));
		this.ItemCountList.Add(int.Parse(fillData[8]));
		// The long.Parse calls, here and in the rate lists, accept values beyond int range.
		this.YuanShenExpRate = long.Parse(fillData[9]);
		this.mIsInit = true;
	}
	public int GetId()
	{
		return Id;
	}
	string dataRow = string.Empty;
	bool mIsInit =false;
	private void Init()
	{
		// Uses the same layout as Load without Id and must run once after a delayed Load, since an
		// emptied dataRow leaves fillData[1] out of range.
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.ExpRateList.Add(long.Parse(fillData[1]));
		this.BindMoneyRateList.Add(long.Parse(fillData[2]));
		this.BossItemCountList.Add(int.Parse(fillData[3]));
		this.ItemCountList.Add(int.Parse(fillData[4]));
		this.ExpRateList.Add(long.Parse(fillData[5]));
		this.BindMoneyRateList.Add(long.Parse(fillData[6]));
		this.BossItemCountList.Add(int.Parse(fillData[7]));
		this.ItemCountList.Add(int.Parse(fillData[8]));
		this.YuanShenExpRate = long.Parse(fillData[9]);
		this.mIsInit = true;
		dataRow = string.Empty;
	}
}
}
