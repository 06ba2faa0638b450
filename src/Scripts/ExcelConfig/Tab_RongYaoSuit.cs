/*
 * Parses a tab-separated row of 26 columns into a RongYaoSuit record holding three text cells, a
 * skill id and four integer lists. Load parses every column unless DataProvider.IsDelayLoad is
 * set. In that case it keeps the row and reads only Id, and Init later fills the rest and empties
 * the stored row. Both paths read the same column positions.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
	public class Tab_RongYaoSuit : IDataUnit
{
    
	public int Id;
	
	public string SuitName;
	
	public string NameSprite;
	
	/// <summary>
	/// TotalFakeObjIDList, MenPaiWeaponList and MenPaiClothesList each get six entries from
	/// consecutive columns (3–8, 11–16 and 17–22). Index k of the last two therefore comes from
	/// columns 11+k and 17+k. ItemIdList gets three entries, from columns 23–25.
	/// </summary>
	public List<int> TotalFakeObjIDList = new List<int>();
	
	public int SkillID;
	
	public string Background;
	
	public List<int> MenPaiWeaponList = new List<int>();
	
	public List<int> MenPaiClothesList = new List<int>();
	
	public List<int> ItemIdList = new List<int>();
	
	
	public void Load (string dataRow)
	{
		if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			int index = dataRow.IndexOf('\t');
			Id = int.Parse(dataRow.Substring(0, index));
		}
		else
		{
			string[] arr = dataRow.Split('\t');
			Id = int.Parse(arr[0]);
			// SuitName, NameSprite and Background are kept exactly as split, with no trimming or
			// parsing, so an empty cell gives an empty string rather than an error.
			SuitName = arr[1];
			NameSprite = arr[2];
			TotalFakeObjIDList.Add(int.Parse(arr[3]));
			TotalFakeObjIDList.Add(int.Parse(arr[4]));
			TotalFakeObjIDList.Add(int.Parse(arr[5]));
			TotalFakeObjIDList.Add(int.Parse(arr[6]));
			TotalFakeObjIDList.Add(int.Parse(arr[7]));
			TotalFakeObjIDList.Add(int.Parse(arr[8]));
			SkillID = int.Parse(arr[9]);
			Background = arr[10];
			MenPaiWeaponList.Add(int.Parse(arr[11]));
			MenPaiWeaponList.Add(int.Parse(arr[12]));
			MenPaiWeaponList.Add(int.Parse(arr[13]));
			MenPaiWeaponList.Add(int.Parse(arr[14]));
			MenPaiWeaponList.Add(int.Parse(arr[15]));
			MenPaiWeaponList.Add(int.Parse(arr[16]));
			MenPaiClothesList.Add(int.Parse(arr[17]));
			MenPaiClothesList.Add(int.Parse(arr[18]));
			MenPaiClothesList.Add(int.Parse(arr[19]));
			MenPaiClothesList.Add(int.Parse(arr[20]));
			MenPaiClothesList.Add(int.Parse(arr[21]));
			MenPaiClothesList.Add(int.Parse(arr[22]));
			ItemIdList.Add(int.Parse(arr[23]));
			ItemIdList.Add(int.Parse(arr[24]));
			ItemIdList.Add(int.Parse(arr[25]));
			mIsInit = true;
		}
	}
    
	public int GetId()
	{
		return Id;
	}
    
	string dataRow = string.Empty;
	
	bool mIsInit = false;
	
	void Init()
    {
        string[] arr = dataRow.Split('\t');
		SuitName = arr[1];
		NameSprite = arr[2];
		TotalFakeObjIDList.Add(int.Parse(arr[3]));
		TotalFakeObjIDList.Add(int.Parse(arr[4]));
		TotalFakeObjIDList.Add(int.Parse(arr[5]));
		TotalFakeObjIDList.Add(int.Parse(arr[6]));
		TotalFakeObjIDList.Add(int.Parse(arr[7]));
		TotalFakeObjIDList.Add(int.Parse(arr[8]));
		SkillID = int.Parse(arr[9]);
		Background = arr[10];
		MenPaiWeaponList.Add(int.Parse(arr[11]));
		MenPaiWeaponList.Add(int.Parse(arr[12]));
		MenPaiWeaponList.Add(int.Parse(arr[13]));
		MenPaiWeaponList.Add(int.Parse(arr[14]));
		MenPaiWeaponList.Add(int.Parse(arr[15]));
		MenPaiWeaponList.Add(int.Parse(arr[16]));
		MenPaiClothesList.Add(int.Parse(arr[17]));
		MenPaiClothesList.Add(int.Parse(arr[18]));
		MenPaiClothesList.Add(int.Parse(arr[19]));
		MenPaiClothesList.Add(int.Parse(arr[20]));
		MenPaiClothesList.Add(int.Parse(arr[21]));
		MenPaiClothesList.Add(int.Parse(arr[22]));
		ItemIdList.Add(int.Parse(arr[23]));
		ItemIdList.Add(int.Parse(arr[24]));
		ItemIdList.Add(int.Parse(arr[25]));
        mIsInit = true;
		
		this.dataRow = string.Empty;
    }
}

	public class Tab_RongYaoSuitProvider : DataInstance<Tab_RongYaoSuit>
    {
    }
	
}
