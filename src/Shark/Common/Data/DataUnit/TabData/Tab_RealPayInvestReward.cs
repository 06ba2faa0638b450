/*
 * Turns one tab-separated row of the RealPayInvestReward table into fields. Under
 * DataProvider.IsDelayLoad, Load keeps the raw row and parses only the ID, leaving the rest at
 * their defaults until Init splits it; otherwise Load parses all eleven columns at once.
 */
using _HotfixScripts.Scripts.Data;
using System;
using System.Collections.Generic;
namespace Shark
{
	public class Tab_RealPayInvestReward : IDataUnit
	{
		public int ID;
		public int RefreshType;
		public int MinLvlLimit;
		public int MaxLvlLimit;
		public int DayNum;
		public List<int> GiftIDList = new List<int>();
		public List<int> GiftNumList = new List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// A row with no tab makes IndexOf return -1 and Substring throw.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				ID = int.Parse(array[0]);
				RefreshType = int.Parse(array[1]);
				MinLvlLimit = int.Parse(array[2]);
				MaxLvlLimit = int.Parse(array[3]);
				DayNum = int.Parse(array[4]);
				// Columns 5 to 10 alternate id and count, so cells 101, 2, 102, 1, 103, 5 give
				// GiftIDList [101, 102, 103] and GiftNumList [2, 1, 5].
				GiftIDList.Add(int.Parse(array[5]));
				GiftNumList.Add(int.Parse(array[6]));
				GiftIDList.Add(int.Parse(array[7]));
				GiftNumList.Add(int.Parse(array[8]));
				GiftIDList.Add(int.Parse(array[9]));
				GiftNumList.Add(int.Parse(array[10]));
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			string[] array = dataRow.Split('\t');
			RefreshType = int.Parse(array[1]);
			MinLvlLimit = int.Parse(array[2]);
			MaxLvlLimit = int.Parse(array[3]);
			DayNum = int.Parse(array[4]);
			GiftIDList.Add(int.Parse(array[5]));
			GiftNumList.Add(int.Parse(array[6]));
			GiftIDList.Add(int.Parse(array[7]));
			GiftNumList.Add(int.Parse(array[8]));
			GiftIDList.Add(int.Parse(array[9]));
			GiftNumList.Add(int.Parse(array[10]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
