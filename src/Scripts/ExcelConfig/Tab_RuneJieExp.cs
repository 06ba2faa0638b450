/*
 * Parses a two-column tab-separated row into a RuneJieExp record (ID and ItemNum). It reads both
 * at once, or, under DataProvider.IsDelayLoad, reads ID now and ItemNum when Init reads the stored
 * row.
 */
using System;
using UnityEngine;

namespace Shark
{
	public class Tab_RuneJieExp : IDataUnit
{
    
	public int ID;
	
	public int ItemNum;
	
	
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
			ItemNum = int.Parse(arr[1]);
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
		ItemNum = int.Parse(arr[1]);
        mIsInit = true;
		
		this.dataRow = string.Empty;
    }
}

	public class Tab_RuneJieExpProvider : DataInstance<Tab_RuneJieExp>
    {
    }
	
}
