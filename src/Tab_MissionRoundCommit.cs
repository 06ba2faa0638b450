/*
 * Parses a three-column row into a slot index, a config ID and a round count, either at once or,
 * when loading is delayed, Id first and the rest in Init.
 */
using System;

namespace Shark
{
public class Tab_MissionRoundCommit : IDataUnit
{
	//栏位序号
	public int Id;
	//任务配置ID
	public int RoundConfigID;
	//总轮数
	public int Rounds;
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
		this.RoundConfigID = int.Parse(fillData[1]);
		this.Rounds = int.Parse(fillData[2]);
		this.mIsInit = true;
	}
	public int GetId()
	{
		return Id;
	}
	string dataRow = string.Empty;
	bool mIsInit =false;
	/// <summary>
	/// Must run once after a delayed Load; once dataRow is emptied, fillData[1] throws.
	/// </summary>
	private void Init()
	{
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.RoundConfigID = int.Parse(fillData[1]);
		this.Rounds = int.Parse(fillData[2]);
		this.mIsInit = true;
		dataRow = string.Empty;
	}
}
}
