/*
 * Parses a 27-column row of round counts and cooldown, reward, display, cost, expiry and level
 * settings. Load either fills every field immediately or, when DataProvider.IsDelayLoad is set,
 * keeps the row text and parses only Id. In the delayed case the other fields stay at their
 * defaults until Init runs.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_MissionRoundConfig : IDataUnit
{
	//任务配置ID
	public int Id;
	//轮数类型
	public int Type;
	//总轮数
	public int Rounds;
	//每轮总环数
	public int Sessions;
	//每双倍环数
	public int DoubleExp;
	//冷却类型
	public int CooldownType;
	//领取方式类型
	public int ReceiveType;
	//领奖id
	public int ReceiveID;
	//前缀资源
	public int Prefix;
	//轮次说明
	public int RoundDesc;
	//轮次标题
	public int RoundTitle;
	//轮次标题带活动
	public int RoundTitleInBoard;
	//加成展示道具
	public System.Collections.Generic.List<int> ShowItemIDList = new System.Collections.Generic.List<int>();
	//放弃任务所需道具ID
	public int GetMissionCostType;
	//放弃任务所需道具数量
	public int GetMissionCost;
	//名称
	public string Name;
	//弹窗字典ID
	public int GiveupDictID;
	//到期类型
	public int ExpireType;
	//保质期
	public int ExpireTime;
	//是否自动续期
	public bool IsAutoContinus;
	//活动结束说明
	public int EndDesc;
	//scriptId
	public int ScriptId;
	//vip需求
	public int VipNeed;
	//等级限制
	public int LevelLimit;
	//等级限制字典
	public int LevelDict;
	/// <summary>
	/// The row needs at least 27 fields. An empty or non-integer numeric cell makes int.Parse throw
	/// partway through, and fields parsed before it stay assigned.
	/// </summary>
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
		this.Type = int.Parse(fillData[1]);
		this.Rounds = int.Parse(fillData[2]);
		this.Sessions = int.Parse(fillData[3]);
		this.DoubleExp = int.Parse(fillData[4]);
		this.CooldownType = int.Parse(fillData[5]);
		this.ReceiveType = int.Parse(fillData[6]);
		this.ReceiveID = int.Parse(fillData[7]);
		this.Prefix = int.Parse(fillData[8]);
		this.RoundDesc = int.Parse(fillData[9]);
		this.RoundTitle = int.Parse(fillData[10]);
		this.RoundTitleInBoard = int.Parse(fillData[11]);
		// Columns 12, 13 and 14 give ShowItemIDList three entries in column order for a single
		// Load. A second Load on the same instance would append three more.
		this.ShowItemIDList.Add(int.Parse(fillData[12]));
		this.ShowItemIDList.Add(int.Parse(fillData[13]));
		this.ShowItemIDList.Add(int.Parse(fillData[14]));
		this.GetMissionCostType = int.Parse(fillData[15]);
		this.GetMissionCost = int.Parse(fillData[16]);
		// Name is the raw cell text, so a blank cell becomes an empty string rather than an error.
		this.Name = fillData[17];
		this.GiveupDictID = int.Parse(fillData[18]);
		this.ExpireType = int.Parse(fillData[19]);
		this.ExpireTime = int.Parse(fillData[20]);
		// Only text that upper-cases to "TRUE" gives true, so "true" and "True" count. "1", "yes"
		// or a blank cell give false.
		this.IsAutoContinus = fillData[21].ToUpper().Equals("TRUE")?true:false;
		this.EndDesc = int.Parse(fillData[22]);
		this.ScriptId = int.Parse(fillData[23]);
		this.VipNeed = int.Parse(fillData[24]);
		this.LevelLimit = int.Parse(fillData[25]);
		this.LevelDict = int.Parse(fillData[26]);
		this.mIsInit = true;
	}
	public int GetId()
	{
		return Id;
	}
	string dataRow = string.Empty;
	bool mIsInit =false;
	/// <summary>
	/// Completes a delayed load with the same column mapping, skipping Id. dataRow must still hold
	/// the row; once it is emptied, the split yields one field and fillData[1] throws.
	/// </summary>
	private void Init()
	{
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.Type = int.Parse(fillData[1]);
		this.Rounds = int.Parse(fillData[2]);
		this.Sessions = int.Parse(fillData[3]);
		this.DoubleExp = int.Parse(fillData[4]);
		this.CooldownType = int.Parse(fillData[5]);
		this.ReceiveType = int.Parse(fillData[6]);
		this.ReceiveID = int.Parse(fillData[7]);
		this.Prefix = int.Parse(fillData[8]);
		this.RoundDesc = int.Parse(fillData[9]);
		this.RoundTitle = int.Parse(fillData[10]);
		this.RoundTitleInBoard = int.Parse(fillData[11]);
		this.ShowItemIDList.Add(int.Parse(fillData[12]));
		this.ShowItemIDList.Add(int.Parse(fillData[13]));
		this.ShowItemIDList.Add(int.Parse(fillData[14]));
		this.GetMissionCostType = int.Parse(fillData[15]);
		this.GetMissionCost = int.Parse(fillData[16]);
		this.Name = fillData[17];
		this.GiveupDictID = int.Parse(fillData[18]);
		this.ExpireType = int.Parse(fillData[19]);
		this.ExpireTime = int.Parse(fillData[20]);
		this.IsAutoContinus = fillData[21].ToUpper().Equals("TRUE")?true:false;
		this.EndDesc = int.Parse(fillData[22]);
		this.ScriptId = int.Parse(fillData[23]);
		this.VipNeed = int.Parse(fillData[24]);
		this.LevelLimit = int.Parse(fillData[25]);
		this.LevelDict = int.Parse(fillData[26]);
		this.mIsInit = true;
		dataRow = string.Empty;
	}
}
}
