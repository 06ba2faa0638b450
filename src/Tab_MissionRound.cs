/*
 * Parses one tab-separated row into level and team-rank bounds plus twenty paired mission and
 * weight values. Load either parses every column at once or, when DataProvider.IsDelayLoad is set,
 * stores the raw row in dataRow and reads only the leading Id, leaving Init to parse the rest from
 * that stored text. Both paths append to MissionList and WeightList rather than replacing them, so
 * each should run once per instance.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_MissionRound : IDataUnit
{
	//总轮数
	public int Id;
	//最小等级
	public int LevelMin;
	//最大等级
	public int LevelMax;
	//最小战队等阶
	public int AdvancedMin;
	//最大战队等阶
	public int AdvancedMax;
	//推荐难度子分支主线关数
	public System.Collections.Generic.List<int> MissionList = new System.Collections.Generic.List<int>();
	//权重
	public System.Collections.Generic.List<int> WeightList = new System.Collections.Generic.List<int>();
	/// <summary>
	/// The row needs at least 45 tab-separated fields, and extra fields are ignored. A missing,
	/// empty or non-numeric cell makes indexing or int.Parse throw, and any fields parsed before it
	/// stay set.
	/// </summary>
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			// Id comes from the text before the first tab, so "7\t30\t..." gives 7. A row with no
			// tab makes IndexOf return -1, and then Substring throws.
			this.dataRow = dataRow;
			Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			return;
		}
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.Id = int.Parse(fillData[0]);
		this.LevelMin = int.Parse(fillData[1]);
		this.LevelMax = int.Parse(fillData[2]);
		this.AdvancedMin = int.Parse(fillData[3]);
		this.AdvancedMax = int.Parse(fillData[4]);
		// Columns 5 to 44 alternate mission and weight, so entry i of both lists comes from
		// columns 5+2i and 6+2i. Entry 0 comes from columns 5 and 6, entry 19 from 43 and 44, and
		// the two lists stay equal at twenty entries.
		this.MissionList.Add(int.Parse(fillData[5]));
		this.WeightList.Add(int.Parse(fillData[6]));
		this.MissionList.Add(int.Parse(fillData[7]));
		this.WeightList.Add(int.Parse(fillData[8]));
		this.MissionList.Add(int.Parse(fillData[9]));
		this.WeightList.Add(int.Parse(fillData[10]));
		this.MissionList.Add(int.Parse(fillData[11]));
		this.WeightList.Add(int.Parse(fillData[12]));
		this.MissionList.Add(int.Parse(fillData[13]));
		this.WeightList.Add(int.Parse(fillData[14]));
		this.MissionList.Add(int.Parse(fillData[15]));
		this.WeightList.Add(int.Parse(fillData[16]));
		this.MissionList.Add(int.Parse(fillData[17]));
		this.WeightList.Add(int.Parse(fillData[18]));
		this.MissionList.Add(int.Parse(fillData[19]));
		this.WeightList.Add(int.Parse(fillData[20]));
		this.MissionList.Add(int.Parse(fillData[21]));
		this.WeightList.Add(int.Parse(fillData[22]));
		this.MissionList.Add(int.Parse(fillData[23]));
		this.WeightList.Add(int.Parse(fillData[24]));
		this.MissionList.Add(int.Parse(fillData[25]));
		this.WeightList.Add(int.Parse(fillData[26]));
		this.MissionList.Add(int.Parse(fillData[27]));
		this.WeightList.Add(int.Parse(fillData[28]));
		this.MissionList.Add(int.Parse(fillData[29]));
		this.WeightList.Add(int.Parse(fillData[30]));
		this.MissionList.Add(int.Parse(fillData[31]));
		this.WeightList.Add(int.Parse(fillData[32]));
		this.MissionList.Add(int.Parse(fillData[33]));
		this.WeightList.Add(int.Parse(fillData[34]));
		this.MissionList.Add(int.Parse(fillData[35]));
		this.WeightList.Add(int.Parse(fillData[36]));
		this.MissionList.Add(int.Parse(fillData[37]));
		this.WeightList.Add(int.Parse(fillData[38]));
		this.MissionList.Add(int.Parse(fillData[39]));
		this.WeightList.Add(int.Parse(fillData[40]));
		this.MissionList.Add(int.Parse(fillData[41]));
		this.WeightList.Add(int.Parse(fillData[42]));
		this.MissionList.Add(int.Parse(fillData[43]));
		this.WeightList.Add(int.Parse(fillData[44]));
		this.mIsInit = true;
	}
	/// <summary>
	/// Gives the same value in both load modes, because the delayed path parses Id before
	/// returning.
	/// </summary>
	public int GetId()
	{
		return Id;
	}
	/// <summary>
	/// Holds the raw row only between a delayed Load and Init; Init empties it afterwards.
	/// </summary>
	string dataRow = string.Empty;
	/// <summary>
	/// Set by the full Load path and by Init; a delayed Load leaves it false.
	/// </summary>
	bool mIsInit =false;
	/// <summary>
	/// Finishes a delayed load with the same column layout as Load, skipping column 0 because Id is
	/// already set. It must run once and only after a delayed Load: with dataRow empty, the split
	/// yields a single field and fillData[1] throws IndexOutOfRangeException.
	/// </summary>
	private void Init()
	{
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.LevelMin = int.Parse(fillData[1]);
		this.LevelMax = int.Parse(fillData[2]);
		this.AdvancedMin = int.Parse(fillData[3]);
		this.AdvancedMax = int.Parse(fillData[4]);
		this.MissionList.Add(int.Parse(fillData[5]));
		this.WeightList.Add(int.Parse(fillData[6]));
		this.MissionList.Add(int.Parse(fillData[7]));
		this.WeightList.Add(int.Parse(fillData[8]));
		this.MissionList.Add(int.Parse(fillData[9]));
		this.WeightList.Add(int.Parse(fillData[10]));
		this.MissionList.Add(int.Parse(fillData[11]));
		this.WeightList.Add(int.Parse(fillData[12]));
		this.MissionList.Add(int.Parse(fillData[13]));
		this.WeightList.Add(int.Parse(fillData[14]));
		this.MissionList.Add(int.Parse(fillData[15]));
		this.WeightList.Add(int.Parse(fillData[16]));
		this.MissionList.Add(int.Parse(fillData[17]));
		this.WeightList.Add(int.Parse(fillData[18]));
		this.MissionList.Add(int.Parse(fillData[19]));
		this.WeightList.Add(int.Parse(fillData[20]));
		this.MissionList.Add(int.Parse(fillData[21]));
		this.WeightList.Add(int.Parse(fillData[22]));
		this.MissionList.Add(int.Parse(fillData[23]));
		this.WeightList.Add(int.Parse(fillData[24]));
		this.MissionList.Add(int.Parse(fillData[25]));
		this.WeightList.Add(int.Parse(fillData[26]));
		this.MissionList.Add(int.Parse(fillData[27]));
		this.WeightList.Add(int.Parse(fillData[28]));
		this.MissionList.Add(int.Parse(fillData[29]));
		this.WeightList.Add(int.Parse(fillData[30]));
		this.MissionList.Add(int.Parse(fillData[31]));
		this.WeightList.Add(int.Parse(fillData[32]));
		this.MissionList.Add(int.Parse(fillData[33]));
		this.WeightList.Add(int.Parse(fillData[34]));
		this.MissionList.Add(int.Parse(fillData[35]));
		this.WeightList.Add(int.Parse(fillData[36]));
		this.MissionList.Add(int.Parse(fillData[37]));
		this.WeightList.Add(int.Parse(fillData[38]));
		this.MissionList.Add(int.Parse(fillData[39]));
		this.WeightList.Add(int.Parse(fillData[40]));
		this.MissionList.Add(int.Parse(fillData[41]));
		this.WeightList.Add(int.Parse(fillData[42]));
		this.MissionList.Add(int.Parse(fillData[43]));
		this.WeightList.Add(int.Parse(fillData[44]));
		this.mIsInit = true;
		dataRow = string.Empty;
	}
}
}
