/*
 * Holds one tab-separated row with a money type and cost, a JieLevel value and five attribute
 * triples of id, value and increment. With DataProvider.IsDelayLoad set, Load stores the row and
 * parses only Id, and Init parses the rest from the stored text later; otherwise Load parses
 * everything at once. Either way mIsInit turns true only after the full parse.
 */
using System;
using System.Collections.Generic;

namespace Shark
{	/// <summary>
	/// Tab_SoulPowerLevelUp data
	/// </summary>
	public class Tab_SoulPowerLevelUp : IDataUnit
	{
		private string dataRow = string.Empty;	//for lazy read
		private bool mIsInit = false;			//for lazy read
		
		public int Id;
		public int MoneyType;
		public int MoneyCost;
		public int JieLevel;
		public List<int> AttrIdList = new List<int>();
		public List<int> AttrValueList = new List<int>();
		public List<int> AttrValueIncList = new List<int>();
		
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				// Stored until Init; fields other than Id keep their defaults (zero and empty
				// lists) in the meantime.
				this.dataRow = dataRow;
				//row spec
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));					//Id			//prop 0
			}
			else 
			{		
				string[] arr = dataRow.Split('\t');
				Id = int.Parse(arr[0]);				//Id
				MoneyType = int.Parse(arr[1]);				//MoneyType
				MoneyCost = int.Parse(arr[2]);				//MoneyCost
				JieLevel = int.Parse(arr[3]);				//JieLevel
				// Each attribute spans three columns starting at 4+3i, so the three lists stay
				// index-aligned; for i = 1 they read columns 7, 8 and 9. The five triples end at
				// column 18, so shorter rows throw when arr is indexed.
				AttrIdList.Add(int.Parse(arr[4]));
				AttrValueList.Add(int.Parse(arr[5]));
				AttrValueIncList.Add(int.Parse(arr[6]));
				AttrIdList.Add(int.Parse(arr[7]));
				AttrValueList.Add(int.Parse(arr[8]));
				AttrValueIncList.Add(int.Parse(arr[9]));
				AttrIdList.Add(int.Parse(arr[10]));
				AttrValueList.Add(int.Parse(arr[11]));
				AttrValueIncList.Add(int.Parse(arr[12]));
				AttrIdList.Add(int.Parse(arr[13]));
				AttrValueList.Add(int.Parse(arr[14]));
				AttrValueIncList.Add(int.Parse(arr[15]));
				AttrIdList.Add(int.Parse(arr[16]));
				AttrValueList.Add(int.Parse(arr[17]));
				AttrValueIncList.Add(int.Parse(arr[18]));
				
				mIsInit = true;
			}
		}		
		
		//userspec
		public int GetId()
	{
		return this.Id;
	}
	
	//for lazy read
	private void Init()
	{
		// Column 0 is skipped because Load already parsed Id from it.
		string[] arr = dataRow.Split('\t');
				MoneyType = int.Parse(arr[1]);				//MoneyType
				MoneyCost = int.Parse(arr[2]);				//MoneyCost
				JieLevel = int.Parse(arr[3]);				//JieLevel
				AttrIdList.Add(int.Parse(arr[4]));
				AttrValueList.Add(int.Parse(arr[5]));
				AttrValueIncList.Add(int.Parse(arr[6]));
				AttrIdList.Add(int.Parse(arr[7]));
				AttrValueList.Add(int.Parse(arr[8]));
				AttrValueIncList.Add(int.Parse(arr[9]));
				AttrIdList.Add(int.Parse(arr[10]));
				AttrValueList.Add(int.Parse(arr[11]));
				AttrValueIncList.Add(int.Parse(arr[12]));
				AttrIdList.Add(int.Parse(arr[13]));
				AttrValueList.Add(int.Parse(arr[14]));
				AttrValueIncList.Add(int.Parse(arr[15]));
				AttrIdList.Add(int.Parse(arr[16]));
				AttrValueList.Add(int.Parse(arr[17]));
				AttrValueIncList.Add(int.Parse(arr[18]));
				
		mIsInit = true;
		dataRow = string.Empty;
	}
	
}
}
