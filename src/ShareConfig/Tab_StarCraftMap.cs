/*
 * Holds one tab-separated row describing a map node: position and link text, type, name, icon,
 * quality, group, difficulty, score, a cost count, three reward tables and MarkIndex. Load either
 * parses all 42 columns at once or, under DataProvider.IsDelayLoad, stores the row and parses only
 * ID, with Init filling the remaining fields from the stored text later. mIsInit becomes true only
 * after a full parse, and dataRow is cleared at that point.
 */
using System;
using System.Collections.Generic;

namespace Shark
{	/// <summary>
	/// Tab_StarCraftMap data
	/// </summary>
	public class Tab_StarCraftMap : IDataUnit
	{
		/// <summary>
		/// Holds the raw row between a delayed Load and Init; other fields stay at their defaults
		/// (null strings, zero, empty lists) meanwhile.
		/// </summary>
		private string dataRow = string.Empty;	//for lazy read
		private bool mIsInit = false;			//for lazy read
		
		public int ID;//编号
		public string Position;//位置
		public string Link;//连接
		public int Type;//类型
		public string Name;//名字
		public string Icon;//显示图片
		public int Quality;//品质
		public int Group;//元素星系
		public int Difficult;//难度
		public int Score;//扇子积分
		public int GateCostNum;//扫荡消耗道具
		/// <summary>
		/// After a full parse each of the three reward lists holds five entries, paired by index
		/// with its matching count list.
		/// </summary>
		public List<int> OccupyRewardList = new List<int>();//占领奖励点
		public List<int> RewardCountList = new List<int>();//奖励
		public List<int> SecondOccupyRewardList = new List<int>();//第二次十分
		public List<int> SecondRewardCountList = new List<int>();//第二次奖励
		public List<int> OtherOccupyRewardList = new List<int>();//别人占领奖励
		public List<int> OtherRewardCountList = new List<int>();//别人占领奖励数
		public int MarkIndex;//连接点
		
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				//row spec
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));					//ID			//prop 0
			}
			else 
			{		
				// Split keeps empty cells, so column positions stay fixed even when a cell is
				// blank; blank numeric cells make int.Parse throw FormatException, and values
				// outside the int range throw OverflowException.
				string[] arr = dataRow.Split('\t');
				ID = int.Parse(arr[0]);				//编号
				// Position and Link are stored unparsed, as the raw cell text.
				Position = arr[1];				//位置
				Link = arr[2];				//连接
				Type = int.Parse(arr[3]);				//类型
				Name = arr[4];				//名字
				Icon = arr[5];				//显示图片
				Quality = int.Parse(arr[6]);				//品质
				Group = int.Parse(arr[7]);				//元素星系
				Difficult = int.Parse(arr[8]);				//难度
				Score = int.Parse(arr[9]);				//扇子积分
				GateCostNum = int.Parse(arr[10]);				//扫荡消耗道具
				// Reward tables take ten columns each: first at 11 to 20, second at 21 to 30,
				// other at 31 to 40. Within table g, pair i uses column 11+10g+2i for the reward
				// and the next column for its count; for g = 1, i = 2 that is columns 25 and 26.
				OccupyRewardList.Add(int.Parse(arr[11]));
				RewardCountList.Add(int.Parse(arr[12]));
				OccupyRewardList.Add(int.Parse(arr[13]));
				RewardCountList.Add(int.Parse(arr[14]));
				OccupyRewardList.Add(int.Parse(arr[15]));
				RewardCountList.Add(int.Parse(arr[16]));
				OccupyRewardList.Add(int.Parse(arr[17]));
				RewardCountList.Add(int.Parse(arr[18]));
				OccupyRewardList.Add(int.Parse(arr[19]));
				RewardCountList.Add(int.Parse(arr[20]));
				SecondOccupyRewardList.Add(int.Parse(arr[21]));
				SecondRewardCountList.Add(int.Parse(arr[22]));
				SecondOccupyRewardList.Add(int.Parse(arr[23]));
				SecondRewardCountList.Add(int.Parse(arr[24]));
				SecondOccupyRewardList.Add(int.Parse(arr[25]));
				SecondRewardCountList.Add(int.Parse(arr[26]));
				SecondOccupyRewardList.Add(int.Parse(arr[27]));
				SecondRewardCountList.Add(int.Parse(arr[28]));
				SecondOccupyRewardList.Add(int.Parse(arr[29]));
				SecondRewardCountList.Add(int.Parse(arr[30]));
				OtherOccupyRewardList.Add(int.Parse(arr[31]));
				OtherRewardCountList.Add(int.Parse(arr[32]));
				OtherOccupyRewardList.Add(int.Parse(arr[33]));
				OtherRewardCountList.Add(int.Parse(arr[34]));
				OtherOccupyRewardList.Add(int.Parse(arr[35]));
				OtherRewardCountList.Add(int.Parse(arr[36]));
				OtherOccupyRewardList.Add(int.Parse(arr[37]));
				OtherRewardCountList.Add(int.Parse(arr[38]));
				OtherOccupyRewardList.Add(int.Parse(arr[39]));
				OtherRewardCountList.Add(int.Parse(arr[40]));
				// MarkIndex is the last column read, so rows need at least 42 columns; extra
				// columns are ignored.
				MarkIndex = int.Parse(arr[41]);				//连接点
				
				mIsInit = true;
			}
		}		
		
		//userspec
		public int GetId()
	{
		return this.ID;
	}
	
	//for lazy read
	private void Init()
	{
		// Mirrors the eager branch minus column 0; since the lists are appended to, each ends with
		// five entries after this pass only if it started empty.
		string[] arr = dataRow.Split('\t');
				Position = arr[1];				//位置
				Link = arr[2];				//连接
				Type = int.Parse(arr[3]);				//类型
				Name = arr[4];				//名字
				Icon = arr[5];				//显示图片
				Quality = int.Parse(arr[6]);				//品质
				Group = int.Parse(arr[7]);				//元素星系
				Difficult = int.Parse(arr[8]);				//难度
				Score = int.Parse(arr[9]);				//扇子积分
				GateCostNum = int.Parse(arr[10]);				//扫荡消耗道具
				OccupyRewardList.Add(int.Parse(arr[11]));
				RewardCountList.Add(int.Parse(arr[12]));
				OccupyRewardList.Add(int.Parse(arr[13]));
				RewardCountList.Add(int.Parse(arr[14]));
				OccupyRewardList.Add(int.Parse(arr[15]));
				RewardCountList.Add(int.Parse(arr[16]));
				OccupyRewardList.Add(int.Parse(arr[17]));
				RewardCountList.Add(int.Parse(arr[18]));
				OccupyRewardList.Add(int.Parse(arr[19]));
				RewardCountList.Add(int.Parse(arr[20]));
				SecondOccupyRewardList.Add(int.Parse(arr[21]));
				SecondRewardCountList.Add(int.Parse(arr[22]));
				SecondOccupyRewardList.Add(int.Parse(arr[23]));
				SecondRewardCountList.Add(int.Parse(arr[24]));
				SecondOccupyRewardList.Add(int.Parse(arr[25]));
				SecondRewardCountList.Add(int.Parse(arr[26]));
				SecondOccupyRewardList.Add(int.Parse(arr[27]));
				SecondRewardCountList.Add(int.Parse(arr[28]));
				SecondOccupyRewardList.Add(int.Parse(arr[29]));
				SecondRewardCountList.Add(int.Parse(arr[30]));
				OtherOccupyRewardList.Add(int.Parse(arr[31]));
				OtherRewardCountList.Add(int.Parse(arr[32]));
				OtherOccupyRewardList.Add(int.Parse(arr[33]));
				OtherRewardCountList.Add(int.Parse(arr[34]));
				OtherOccupyRewardList.Add(int.Parse(arr[35]));
				OtherRewardCountList.Add(int.Parse(arr[36]));
				OtherOccupyRewardList.Add(int.Parse(arr[37]));
				OtherRewardCountList.Add(int.Parse(arr[38]));
				OtherOccupyRewardList.Add(int.Parse(arr[39]));
				OtherRewardCountList.Add(int.Parse(arr[40]));
				MarkIndex = int.Parse(arr[41]);				//连接点
				
		mIsInit = true;
		dataRow = string.Empty;
	}
	
}
}
