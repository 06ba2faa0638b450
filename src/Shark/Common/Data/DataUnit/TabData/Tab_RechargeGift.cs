/*
 * Turns one 14-column tab-separated row of the RechargeGift table into Glod, four per-job items
 * and four reward id/count pairs. Under DataProvider.IsDelayLoad, Load keeps the raw row and reads
 * only Id; Init later splits it with the same indexes and clears it, and otherwise Load parses
 * every column at once.
 */
using _HotfixScripts.Scripts.Data;
using System;
using System.Collections.Generic;
namespace Shark
{
	public class Tab_RechargeGift : IDataUnit
	{
		public int Id;
		public int Glod;
		public List<int> ItemByJobList = new List<int>();
		public List<int> RewardItemIdList = new List<int>();
		public List<int> RewardItemNumList = new List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				Id = int.Parse(array[0]);
				Glod = int.Parse(array[1]);
				// Columns 2 to 5 go in order into ItemByJobList, four entries per parse.
				ItemByJobList.Add(int.Parse(array[2]));
				ItemByJobList.Add(int.Parse(array[3]));
				ItemByJobList.Add(int.Parse(array[4]));
				ItemByJobList.Add(int.Parse(array[5]));
				// Columns 6 to 13 alternate id and count, so cells 501, 10, 502, 20 give
				// RewardItemIdList [501, 502] and RewardItemNumList [10, 20] at matching indexes.
				RewardItemIdList.Add(int.Parse(array[6]));
				RewardItemNumList.Add(int.Parse(array[7]));
				RewardItemIdList.Add(int.Parse(array[8]));
				RewardItemNumList.Add(int.Parse(array[9]));
				RewardItemIdList.Add(int.Parse(array[10]));
				RewardItemNumList.Add(int.Parse(array[11]));
				RewardItemIdList.Add(int.Parse(array[12]));
				RewardItemNumList.Add(int.Parse(array[13]));
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return Id;
		}
		private void Init()
		{
			// Column 0 is skipped; Id came from the delayed Load.
			string[] array = dataRow.Split('\t');
			Glod = int.Parse(array[1]);
			ItemByJobList.Add(int.Parse(array[2]));
			ItemByJobList.Add(int.Parse(array[3]));
			ItemByJobList.Add(int.Parse(array[4]));
			ItemByJobList.Add(int.Parse(array[5]));
			RewardItemIdList.Add(int.Parse(array[6]));
			RewardItemNumList.Add(int.Parse(array[7]));
			RewardItemIdList.Add(int.Parse(array[8]));
			RewardItemNumList.Add(int.Parse(array[9]));
			RewardItemIdList.Add(int.Parse(array[10]));
			RewardItemNumList.Add(int.Parse(array[11]));
			RewardItemIdList.Add(int.Parse(array[12]));
			RewardItemNumList.Add(int.Parse(array[13]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
