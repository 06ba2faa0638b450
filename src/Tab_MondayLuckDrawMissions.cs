/*
 * Parses an eight-column task row of text, reward, parameter, function, refresh and UI IDs. It
 * loads either at once or, when loading is delayed, with ID first and Init filling the rest from
 * the stored text.
 */
using System;

namespace Shark
{
public class Tab_MondayLuckDrawMissions : IDataUnit
{
	//ID
	public int ID;
	//引用文本ID
	public int StrId;
	//奖励次数
	public int RewardCount;
	//任务参数
	public int TypeParam;
	//功能ID
	public int FunctionId;
	//刷新类型
	public int RefreshType;
	//界面信息
	public int UIInfoId;
	//互动系统筛选参数
	public int Param;
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			return;
		}
		// The row needs at least eight fields. Extra columns are ignored, and a blank value column
		// makes int.Parse throw.
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.ID = int.Parse(fillData[0]);
		this.StrId = int.Parse(fillData[1]);
		this.RewardCount = int.Parse(fillData[2]);
		this.TypeParam = int.Parse(fillData[3]);
		this.FunctionId = int.Parse(fillData[4]);
		this.RefreshType = int.Parse(fillData[5]);
		this.UIInfoId = int.Parse(fillData[6]);
		this.Param = int.Parse(fillData[7]);
		this.mIsInit = true;
	}
	public int GetId()
	{
		return ID;
	}
	string dataRow = string.Empty;
	bool mIsInit =false;
	/// <summary>
	/// Valid once after a delayed Load, because an emptied dataRow leaves fillData[1] out of range.
	/// </summary>
	private void Init()
	{
		string[] fillData = dataRow.Split(new char[]{'\t'});
		this.StrId = int.Parse(fillData[1]);
		this.RewardCount = int.Parse(fillData[2]);
		this.TypeParam = int.Parse(fillData[3]);
		this.FunctionId = int.Parse(fillData[4]);
		this.RefreshType = int.Parse(fillData[5]);
		this.UIInfoId = int.Parse(fillData[6]);
		this.Param = int.Parse(fillData[7]);
		this.mIsInit = true;
		dataRow = string.Empty;
	}
}
}
