/*
 * Parses a 15-column row into text fields, three reward slots and a tips string, keyed by ID
 * through GetId. Load fills everything at once or, when loading is delayed, reads ID and keeps the
 * row for Init.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_MissionSectionReward : IDataUnit
{
	//ID
	public int ID;
	//排序
	public string SectionOrder;
	//名称
	public string Name;
	//描述
	public string SectionDesc;
	//图标ID
	public string Icon;
	//奖励道具ID
	public System.Collections.Generic.List<int> RewardItemIDList = new System.Collections.Generic.List<int>();
	//奖励道具数量
	public System.Collections.Generic.List<int> RewardItemNumList = new System.Collections.Generic.List<int>();
	//是否展示特效
	public System.Collections.Generic.List<bool> ShowEffectList = new System.Collections.Generic.List<bool>();
	//奖励道具文本
	public string RewardTips;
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
		// These four text columns are stored as raw strings, so blank cells become empty strings
		// rather than errors.
		this.SectionOrder = fillData[1];
		this.Name = fillData[2];
		this.SectionDesc = fillData[3];
		this.Icon = fillData[4];
		// Each reward slot spans three consecutive columns, so entry i of the three lists comes
		// from columns 5+3i, 6+3i and 7+3i. Slot 0 uses columns 5 to 7 and slot 2 uses 11 to 13.
		this.RewardItemIDList.Add(int.Parse(fillData[5]));
		this.RewardItemNumList.Add(int.Parse(fillData[6]));
		// Only text that upper-cases to "TRUE" sets the flag; anything else, including a blank
		// cell, gives false.
		this.ShowEffectList.Add(fillData[7].ToUpper().Equals("TRUE")?true:false);
		this.RewardItemIDList.Add(int.Parse(fillData[8]));
		this.RewardItemNumList.Add(int.Parse(fillData[9]));
		this.ShowEffectList.Add(fillData[10].ToUpper().Equals("TRUE")?true:false);
		this.RewardItemIDList.Add(int.Parse(fillData[11]));
		this.RewardItemNumList.Add(int.Parse(fillData[12]));
		this.ShowEffectList.Add(fillData[13].ToUpper().Equals("TRUE")?true:false);
		this.RewardTips = fillData[14];
		this.mIsInit = true;
	}
	public int GetId()
	{
		return ID;
	}
	string dataRow = string.Empty;
	bool mIsInit =false;
	/// <summary>
	/// Uses the same layout as Load without ID and is valid once after a delayed Load, since an
	/// emptied dataRow leaves fillData[1] out of range.
	/// </summary>
	private void Init()
	{
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.SectionOrder = fillData[1];
		this.Name = fillData[2];
		this.SectionDesc = fillData[3];
		this.Icon = fillData[4];
		this.RewardItemIDList.Add(int.Parse(fillData[5]));
		this.RewardItemNumList.Add(int.Parse(fillData[6]));
		this.ShowEffectList.Add(fillData[7].ToUpper().Equals("TRUE")?true:false);
		this.RewardItemIDList.Add(int.Parse(fillData[8]));
		this.RewardItemNumList.Add(int.Parse(fillData[9]));
		this.ShowEffectList.Add(fillData[10].ToUpper().Equals("TRUE")?true:false);
		this.RewardItemIDList.Add(int.Parse(fillData[11]));
		this.RewardItemNumList.Add(int.Parse(fillData[12]));
		this.ShowEffectList.Add(fillData[13].ToUpper().Equals("TRUE")?true:false);
		this.RewardTips = fillData[14];
		this.mIsInit = true;
		dataRow = string.Empty;
	}
}
}
