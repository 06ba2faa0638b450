/*
 * Parses a 12-column tab-separated row into a RuneBoxWeight record: ID, UnLockTowerId and ten
 * weights. Load fills it directly unless DataProvider.IsDelayLoad is set. In that case only ID is
 * read, and Init later parses the stored row and clears it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
	public class Tab_RuneBoxWeight : IDataUnit
{
    
	public int ID;
	
	public int UnLockTowerId;
	
	/// <summary>
	/// WeightList[k] comes from column 2+k, so after a full parse it holds ten entries: index 0
	/// from column 2 through index 9 from column 11.
	/// </summary>
	public List<int> WeightList = new List<int>();
	
	
	public void Load (string dataRow)
	{
		if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			int index = dataRow.IndexOf('\t');
			ID = int.Parse(dataRow.Substring(0, index));
		}
		else
		{
			string[] arr = dataRow.Split('\t');
			ID = int.Parse(arr[0]);
			UnLockTowerId = int.Parse(arr[1]);
			WeightList.Add(int.Parse(arr[2]));
			WeightList.Add(int.Parse(arr[3]));
			WeightList.Add(int.Parse(arr[4]));
			WeightList.Add(int.Parse(arr[5]));
			WeightList.Add(int.Parse(arr[6]));
			WeightList.Add(int.Parse(arr[7]));
			WeightList.Add(int.Parse(arr[8]));
			WeightList.Add(int.Parse(arr[9]));
			WeightList.Add(int.Parse(arr[10]));
			WeightList.Add(int.Parse(arr[11]));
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
		UnLockTowerId = int.Parse(arr[1]);
		WeightList.Add(int.Parse(arr[2]));
		WeightList.Add(int.Parse(arr[3]));
		WeightList.Add(int.Parse(arr[4]));
		WeightList.Add(int.Parse(arr[5]));
		WeightList.Add(int.Parse(arr[6]));
		WeightList.Add(int.Parse(arr[7]));
		WeightList.Add(int.Parse(arr[8]));
		WeightList.Add(int.Parse(arr[9]));
		WeightList.Add(int.Parse(arr[10]));
		WeightList.Add(int.Parse(arr[11]));
        mIsInit = true;
		
		this.dataRow = string.Empty;
    }
}

	public class Tab_RuneBoxWeightProvider : DataInstance<Tab_RuneBoxWeight>
    {
    }
	
}
