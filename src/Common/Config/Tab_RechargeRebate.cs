/*
 * Holds one tab-separated row of the rebate table: six integer columns followed by five pairs of
 * item id and count. Load parses the whole row at once, or, when DataProvider.IsDelayLoad is set,
 * only Id. In that case Init reads the kept row for the remaining fields and then clears it.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_RechargeRebate : IDataUnit
    {
        public int Id;
        public int Group;
        public int WorldLvMin;
        public int WorldLvMax;
        public int Glod;
        public int MailId;
		/// <summary>
		/// Columns 6 to 15 alternate id and count, so entry i of this list and of RewardItemNumList
		/// come from columns 6+2i and 7+2i; for i = 2 those are columns 10 and 11.
		/// </summary>
		public List<int> RewardItemIdList = new List<int >();
		public List<int> RewardItemNumList = new List<int >();

        public void Load(string dataRow)
        {
			if( DataProvider.IsDelayLoad) 
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf( '\t' )));
				return;
			}else
			{
		        string[] items = dataRow.Split('\t');

				Id = int.Parse( items[0]);
				Group = int.Parse( items[1]);
				WorldLvMin = int.Parse( items[2]);
				WorldLvMax = int.Parse( items[3]);
				Glod = int.Parse( items[4]);
				MailId = int.Parse( items[5]);
				// Each id is appended just before its count, which keeps the two lists
				// index-aligned pair by pair.
				RewardItemIdList.Add(int.Parse( items[6]));
				RewardItemNumList.Add(int.Parse( items[7]));
				RewardItemIdList.Add(int.Parse( items[8]));
				RewardItemNumList.Add(int.Parse( items[9]));
				RewardItemIdList.Add(int.Parse( items[10]));
				RewardItemNumList.Add(int.Parse( items[11]));
				RewardItemIdList.Add(int.Parse( items[12]));
				RewardItemNumList.Add(int.Parse( items[13]));
				RewardItemIdList.Add(int.Parse( items[14]));
				RewardItemNumList.Add(int.Parse( items[15]));
				mIsInit = true;
			}
        }

		public int GetId()
		{
			return Id;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		private void Init()
		{
			string[] items = dataRow.Split('\t');

			Group = int.Parse( items[1]);
			WorldLvMin = int.Parse( items[2]);
			WorldLvMax = int.Parse( items[3]);
			Glod = int.Parse( items[4]);
			MailId = int.Parse( items[5]);
			RewardItemIdList.Add(int.Parse( items[6]));
			RewardItemNumList.Add(int.Parse( items[7]));
			RewardItemIdList.Add(int.Parse( items[8]));
			RewardItemNumList.Add(int.Parse( items[9]));
			RewardItemIdList.Add(int.Parse( items[10]));
			RewardItemNumList.Add(int.Parse( items[11]));
			RewardItemIdList.Add(int.Parse( items[12]));
			RewardItemNumList.Add(int.Parse( items[13]));
			RewardItemIdList.Add(int.Parse( items[14]));
			RewardItemNumList.Add(int.Parse( items[15]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
