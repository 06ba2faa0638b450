/*
 * Parses a 38-column tab-separated row into a RunesTreasureBase record: five integer settings
 * after ID, then sixteen item/weight pairs. Load does the whole parse unless
 * DataProvider.IsDelayLoad is set. In that case it stores the row and reads only ID, and Init
 * later fills the remaining fields from columns 1 to 37 and clears the stored row. mIsInit becomes
 * true at the end of either full parse.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
	public class Tab_RunesTreasureBase : IDataUnit
{
    
	public int ID;
	
	public int BaseCount;
	
	public int MustGetCount;
	
	public int AddRandom;
	
	public int TowerId;
	
	public int GetFirstPercent;
	
	/// <summary>
	/// ItemList and WeightList are parallel: pair k takes column 6+2k for the item and 7+2k for its
	/// weight. So k = 0 reads columns 6 and 7, and k = 15 reads columns 36 and 37. Both lists hold
	/// sixteen entries after a full parse.
	/// </summary>
	public List<int> ItemList = new List<int>();
	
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
			// A row shorter than 38 columns throws IndexOutOfRangeException before mIsInit is set.
			// The fields read so far stay filled and the lists stay partly appended.
			string[] arr = dataRow.Split('\t');
			ID = int.Parse(arr[0]);
			BaseCount = int.Parse(arr[1]);
			MustGetCount = int.Parse(arr[2]);
			AddRandom = int.Parse(arr[3]);
			TowerId = int.Parse(arr[4]);
			GetFirstPercent = int.Parse(arr[5]);
			ItemList.Add(int.Parse(arr[6]));
			WeightList.Add(int.Parse(arr[7]));
			ItemList.Add(int.Parse(arr[8]));
			WeightList.Add(int.Parse(arr[9]));
			ItemList.Add(int.Parse(arr[10]));
			WeightList.Add(int.Parse(arr[11]));
			ItemList.Add(int.Parse(arr[12]));
			WeightList.Add(int.Parse(arr[13]));
			ItemList.Add(int.Parse(arr[14]));
			WeightList.Add(int.Parse(arr[15]));
			ItemList.Add(int.Parse(arr[16]));
			WeightList.Add(int.Parse(arr[17]));
			ItemList.Add(int.Parse(arr[18]));
			WeightList.Add(int.Parse(arr[19]));
			ItemList.Add(int.Parse(arr[20]));
			WeightList.Add(int.Parse(arr[21]));
			ItemList.Add(int.Parse(arr[22]));
			WeightList.Add(int.Parse(arr[23]));
			ItemList.Add(int.Parse(arr[24]));
			WeightList.Add(int.Parse(arr[25]));
			ItemList.Add(int.Parse(arr[26]));
			WeightList.Add(int.Parse(arr[27]));
			ItemList.Add(int.Parse(arr[28]));
			WeightList.Add(int.Parse(arr[29]));
			ItemList.Add(int.Parse(arr[30]));
			WeightList.Add(int.Parse(arr[31]));
			ItemList.Add(int.Parse(arr[32]));
			WeightList.Add(int.Parse(arr[33]));
			ItemList.Add(int.Parse(arr[34]));
			WeightList.Add(int.Parse(arr[35]));
			ItemList.Add(int.Parse(arr[36]));
			WeightList.Add(int.Parse(arr[37]));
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
		BaseCount = int.Parse(arr[1]);
		MustGetCount = int.Parse(arr[2]);
		AddRandom = int.Parse(arr[3]);
		TowerId = int.Parse(arr[4]);
		GetFirstPercent = int.Parse(arr[5]);
		ItemList.Add(int.Parse(arr[6]));
		WeightList.Add(int.Parse(arr[7]));
		ItemList.Add(int.Parse(arr[8]));
		WeightList.Add(int.Parse(arr[9]));
		ItemList.Add(int.Parse(arr[10]));
		WeightList.Add(int.Parse(arr[11]));
		ItemList.Add(int.Parse(arr[12]));
		WeightList.Add(int.Parse(arr[13]));
		ItemList.Add(int.Parse(arr[14]));
		WeightList.Add(int.Parse(arr[15]));
		ItemList.Add(int.Parse(arr[16]));
		WeightList.Add(int.Parse(arr[17]));
		ItemList.Add(int.Parse(arr[18]));
		WeightList.Add(int.Parse(arr[19]));
		ItemList.Add(int.Parse(arr[20]));
		WeightList.Add(int.Parse(arr[21]));
		ItemList.Add(int.Parse(arr[22]));
		WeightList.Add(int.Parse(arr[23]));
		ItemList.Add(int.Parse(arr[24]));
		WeightList.Add(int.Parse(arr[25]));
		ItemList.Add(int.Parse(arr[26]));
		WeightList.Add(int.Parse(arr[27]));
		ItemList.Add(int.Parse(arr[28]));
		WeightList.Add(int.Parse(arr[29]));
		ItemList.Add(int.Parse(arr[30]));
		WeightList.Add(int.Parse(arr[31]));
		ItemList.Add(int.Parse(arr[32]));
		WeightList.Add(int.Parse(arr[33]));
		ItemList.Add(int.Parse(arr[34]));
		WeightList.Add(int.Parse(arr[35]));
		ItemList.Add(int.Parse(arr[36]));
		WeightList.Add(int.Parse(arr[37]));
        mIsInit = true;
		
		// Emptying the row drops the stored text. A second run of Init would split an empty string
		// into one cell and throw on arr[1].
		this.dataRow = string.Empty;
    }
}

	public class Tab_RunesTreasureBaseProvider : DataInstance<Tab_RunesTreasureBase>
    {
    }
	
}
