/*
 * Parses one tab-separated row into a RongYaoLottery record, either at once or in two steps. Load
 * reads DataProvider.IsDelayLoad. When it is set, Load keeps the raw row and parses only the
 * leading ID, and Init later splits the stored row, fills the other fields and clears the row.
 * When it is off, Load splits and fills everything itself. The provider class binds this record
 * type to DataInstance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
	public class Tab_RongYaoLottery : IDataUnit
{
    
	public int ID;
	
	public int HighDropBoxId;
	
	public int CostItem;
	
	public int ShopItemId;
	
	public int FakeObjId;
	
	/// <summary>
	/// ItemIdList and ItemNumList are filled in step from alternating columns, so index k pairs an
	/// id with its count: ItemIdList[k] comes from column 5+2k and ItemNumList[k] from 6+2k. For
	/// example, k = 2 reads columns 9 and 10.
	/// </summary>
	public List<int> ItemIdList = new List<int>();
	
	public List<int> ItemNumList = new List<int>();
	
	
	public void Load (string dataRow)
	{
		if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			// IndexOf returns -1 for a row with no tab, and Substring(0, -1) then throws, so even
			// a delayed row needs a tab after its ID.
			int index = dataRow.IndexOf('\t');
			ID = int.Parse(dataRow.Substring(0, index));
		}
		else
		{
			// The row needs at least 31 columns (0 to 30) or indexing throws, and any later
			// columns are ignored. A non-numeric or out-of-range cell makes int.Parse throw. The
			// lists are appended to, not cleared, so loading one instance twice doubles them.
			string[] arr = dataRow.Split('\t');
			ID = int.Parse(arr[0]);
			HighDropBoxId = int.Parse(arr[1]);
			CostItem = int.Parse(arr[2]);
			ShopItemId = int.Parse(arr[3]);
			FakeObjId = int.Parse(arr[4]);
			ItemIdList.Add(int.Parse(arr[5]));
			ItemNumList.Add(int.Parse(arr[6]));
			ItemIdList.Add(int.Parse(arr[7]));
			ItemNumList.Add(int.Parse(arr[8]));
			ItemIdList.Add(int.Parse(arr[9]));
			ItemNumList.Add(int.Parse(arr[10]));
			ItemIdList.Add(int.Parse(arr[11]));
			ItemNumList.Add(int.Parse(arr[12]));
			ItemIdList.Add(int.Parse(arr[13]));
			ItemNumList.Add(int.Parse(arr[14]));
			ItemIdList.Add(int.Parse(arr[15]));
			ItemNumList.Add(int.Parse(arr[16]));
			ItemIdList.Add(int.Parse(arr[17]));
			ItemNumList.Add(int.Parse(arr[18]));
			ItemIdList.Add(int.Parse(arr[19]));
			ItemNumList.Add(int.Parse(arr[20]));
			ItemIdList.Add(int.Parse(arr[21]));
			ItemNumList.Add(int.Parse(arr[22]));
			ItemIdList.Add(int.Parse(arr[23]));
			ItemNumList.Add(int.Parse(arr[24]));
			ItemIdList.Add(int.Parse(arr[25]));
			ItemNumList.Add(int.Parse(arr[26]));
			ItemIdList.Add(int.Parse(arr[27]));
			ItemNumList.Add(int.Parse(arr[28]));
			ItemIdList.Add(int.Parse(arr[29]));
			ItemNumList.Add(int.Parse(arr[30]));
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
		HighDropBoxId = int.Parse(arr[1]);
		CostItem = int.Parse(arr[2]);
		ShopItemId = int.Parse(arr[3]);
		FakeObjId = int.Parse(arr[4]);
		ItemIdList.Add(int.Parse(arr[5]));
		ItemNumList.Add(int.Parse(arr[6]));
		ItemIdList.Add(int.Parse(arr[7]));
		ItemNumList.Add(int.Parse(arr[8]));
		ItemIdList.Add(int.Parse(arr[9]));
		ItemNumList.Add(int.Parse(arr[10]));
		ItemIdList.Add(int.Parse(arr[11]));
		ItemNumList.Add(int.Parse(arr[12]));
		ItemIdList.Add(int.Parse(arr[13]));
		ItemNumList.Add(int.Parse(arr[14]));
		ItemIdList.Add(int.Parse(arr[15]));
		ItemNumList.Add(int.Parse(arr[16]));
		ItemIdList.Add(int.Parse(arr[17]));
		ItemNumList.Add(int.Parse(arr[18]));
		ItemIdList.Add(int.Parse(arr[19]));
		ItemNumList.Add(int.Parse(arr[20]));
		ItemIdList.Add(int.Parse(arr[21]));
		ItemNumList.Add(int.Parse(arr[22]));
		ItemIdList.Add(int.Parse(arr[23]));
		ItemNumList.Add(int.Parse(arr[24]));
		ItemIdList.Add(int.Parse(arr[25]));
		ItemNumList.Add(int.Parse(arr[26]));
		ItemIdList.Add(int.Parse(arr[27]));
		ItemNumList.Add(int.Parse(arr[28]));
		ItemIdList.Add(int.Parse(arr[29]));
		ItemNumList.Add(int.Parse(arr[30]));
        mIsInit = true;
		
		this.dataRow = string.Empty;
    }
}

	public class Tab_RongYaoLotteryProvider : DataInstance<Tab_RongYaoLottery>
    {
    }
	
}
