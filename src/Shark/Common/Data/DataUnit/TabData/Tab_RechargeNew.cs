/*
 * Turns one 20-column tab-separated row of the RechargeNew table into an index, level bounds,
 * Glod, four per-job items, five reward id/count pairs and the BigFake text. Under
 * DataProvider.IsDelayLoad, Load stores the raw row and parses only Id, leaving other fields at
 * defaults until Init splits the row and clears it; otherwise Load parses all columns at once.
 */
using _HotfixScripts.Scripts.Data;
using System;
using System.Collections.Generic;
namespace Shark
{
	public class Tab_RechargeNew : IDataUnit
	{
		public int Id;
		public int Index;
		public int WorldLvMin;
		public int WorldLvMax;
		public int Glod;
		public List<int> ItemByJobList = new List<int>();
		public List<int> RewardItemIdList = new List<int>();
		public List<int> RewardItemNumList = new List<int>();
		public string BigFake;
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// A row with no tab makes IndexOf return -1 and Substring throw.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				Id = int.Parse(array[0]);
				Index = int.Parse(array[1]);
				WorldLvMin = int.Parse(array[2]);
				WorldLvMax = int.Parse(array[3]);
				Glod = int.Parse(array[4]);
				// Columns 5 to 8 fill ItemByJobList in order.
				ItemByJobList.Add(int.Parse(array[5]));
				ItemByJobList.Add(int.Parse(array[6]));
				ItemByJobList.Add(int.Parse(array[7]));
				ItemByJobList.Add(int.Parse(array[8]));
				// Columns 9 to 18 alternate id and count; cells 9 = 3001 and 10 = 2 make
				// RewardItemIdList[0] 3001 and RewardItemNumList[0] 2.
				RewardItemIdList.Add(int.Parse(array[9]));
				RewardItemNumList.Add(int.Parse(array[10]));
				RewardItemIdList.Add(int.Parse(array[11]));
				RewardItemNumList.Add(int.Parse(array[12]));
				RewardItemIdList.Add(int.Parse(array[13]));
				RewardItemNumList.Add(int.Parse(array[14]));
				RewardItemIdList.Add(int.Parse(array[15]));
				RewardItemNumList.Add(int.Parse(array[16]));
				RewardItemIdList.Add(int.Parse(array[17]));
				RewardItemNumList.Add(int.Parse(array[18]));
				// Column 19 is kept as text without parsing.
				BigFake = array[19];
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return Id;
		}
		private void Init()
		{
			// Indexes match Load's so both paths give the same fields.
			string[] array = dataRow.Split('\t');
			Index = int.Parse(array[1]);
			WorldLvMin = int.Parse(array[2]);
			WorldLvMax = int.Parse(array[3]);
			Glod = int.Parse(array[4]);
			ItemByJobList.Add(int.Parse(array[5]));
			ItemByJobList.Add(int.Parse(array[6]));
			ItemByJobList.Add(int.Parse(array[7]));
			ItemByJobList.Add(int.Parse(array[8]));
			RewardItemIdList.Add(int.Parse(array[9]));
			RewardItemNumList.Add(int.Parse(array[10]));
			RewardItemIdList.Add(int.Parse(array[11]));
			RewardItemNumList.Add(int.Parse(array[12]));
			RewardItemIdList.Add(int.Parse(array[13]));
			RewardItemNumList.Add(int.Parse(array[14]));
			RewardItemIdList.Add(int.Parse(array[15]));
			RewardItemNumList.Add(int.Parse(array[16]));
			RewardItemIdList.Add(int.Parse(array[17]));
			RewardItemNumList.Add(int.Parse(array[18]));
			BigFake = array[19];
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
