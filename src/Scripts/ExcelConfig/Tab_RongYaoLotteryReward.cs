/*
 * Parses one tab-separated row of seven integer columns into a RongYaoLotteryReward record. When
 * DataProvider.IsDelayLoad is off, Load parses the whole row. When it is on, Load reads just the
 * leading ID and stores the row, and Init parses the rest and clears it.
 */
using System;
using UnityEngine;

namespace Shark
{
	public class Tab_RongYaoLotteryReward : IDataUnit
{
    
	public int ID;
	
	public int RewardIndex;
	
	public int parmsec;
	
	public int PointLimit;
	
	public int ItemID;
	
	public int ItemCount;
	
	public int Index;
	
	
	public void Load (string dataRow)
	{
		if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			int index = dataRow.IndexOf('\t');
			// Only ID is set here; RewardIndex through Index keep 0 until Init runs.
			ID = int.Parse(dataRow.Substring(0, index));
		}
		else
		{
			string[] arr = dataRow.Split('\t');
			ID = int.Parse(arr[0]);
			RewardIndex = int.Parse(arr[1]);
			parmsec = int.Parse(arr[2]);
			PointLimit = int.Parse(arr[3]);
			ItemID = int.Parse(arr[4]);
			ItemCount = int.Parse(arr[5]);
			Index = int.Parse(arr[6]);
			mIsInit = true;
		}
	}
    
	public int GetId()
	{
		return ID;
	}
    
	string dataRow = string.Empty;
	
	bool mIsInit = false;
	
	void Init()
    {
        string[] arr = dataRow.Split('\t');
		RewardIndex = int.Parse(arr[1]);
		parmsec = int.Parse(arr[2]);
		PointLimit = int.Parse(arr[3]);
		ItemID = int.Parse(arr[4]);
		ItemCount = int.Parse(arr[5]);
		Index = int.Parse(arr[6]);
        mIsInit = true;
		
		this.dataRow = string.Empty;
    }
}

	public class Tab_RongYaoLotteryRewardProvider : DataInstance<Tab_RongYaoLotteryReward>
    {
    }
	
}
