/*
 * Parses a 13-column tab-separated row into a RuneLevelExp record: an ID and twelve values in
 * QualityList. With DataProvider.IsDelayLoad set, Load keeps the row and reads only ID.
 * QualityList then stays empty until Init parses the row and clears it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
	public class Tab_RuneLevelExp : IDataUnit
{
    
	public int ID;
	
	/// <summary>
	/// QualityList[k] comes from column k+1, so the value in column n sits at index n-1. Index 0
	/// maps to column 1 and index 11 to column 12.
	/// </summary>
	public List<int> QualityList = new List<int>();
	
	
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
			QualityList.Add(int.Parse(arr[1]));
			QualityList.Add(int.Parse(arr[2]));
			QualityList.Add(int.Parse(arr[3]));
			QualityList.Add(int.Parse(arr[4]));
			QualityList.Add(int.Parse(arr[5]));
			QualityList.Add(int.Parse(arr[6]));
			QualityList.Add(int.Parse(arr[7]));
			QualityList.Add(int.Parse(arr[8]));
			QualityList.Add(int.Parse(arr[9]));
			QualityList.Add(int.Parse(arr[10]));
			QualityList.Add(int.Parse(arr[11]));
			QualityList.Add(int.Parse(arr[12]));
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
		QualityList.Add(int.Parse(arr[1]));
		QualityList.Add(int.Parse(arr[2]));
		QualityList.Add(int.Parse(arr[3]));
		QualityList.Add(int.Parse(arr[4]));
		QualityList.Add(int.Parse(arr[5]));
		QualityList.Add(int.Parse(arr[6]));
		QualityList.Add(int.Parse(arr[7]));
		QualityList.Add(int.Parse(arr[8]));
		QualityList.Add(int.Parse(arr[9]));
		QualityList.Add(int.Parse(arr[10]));
		QualityList.Add(int.Parse(arr[11]));
		QualityList.Add(int.Parse(arr[12]));
        mIsInit = true;
		
		this.dataRow = string.Empty;
    }
}

	public class Tab_RuneLevelExpProvider : DataInstance<Tab_RuneLevelExp>
    {
    }
	
}
