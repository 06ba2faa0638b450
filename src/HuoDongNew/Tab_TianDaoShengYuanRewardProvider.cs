/*
 * Parses a 24-column tab-separated row into ten item IDs, ten matching counts and three trailing
 * integers. Load fills everything at once unless DataProvider.IsDelayLoad is set. In that case it
 * keeps the raw row and the leading ID only, and the private Init parses columns 1–23 and releases
 * the row.
 */
namespace Shark
{
	public class Tab_TianDaoShengYuanReward : IDataUnit
	{
		public int ID;
		/// <summary>
		/// Entry i comes from column 1+i (columns 1–10), and its count is ItemNumList entry i from
		/// column 11+i. For example, the fourth item's ID is column 4 and its count is column 14.
		/// </summary>
		public System.Collections.Generic.List<int> ItemIDList = new System.Collections.Generic.List<int>();
		public System.Collections.Generic.List<int> ItemNumList = new System.Collections.Generic.List<int>();
		/// <summary>
		/// Columns 21, 22 and 23 follow both lists, so adding an item slot would shift these three
		/// indices.
		/// </summary>
		public int HighDropBox;
		public int LowDropBox;
		public int SystemShoutId;
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parsing stops at the first tab. A row with no tab throws because Substring gets
				// a length of -1.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] splits = dataRow.Split(new char[]{'\t'});
				ID = int.Parse(splits[0]);
				ItemIDList.Add(int.Parse(splits[1]));
				ItemIDList.Add(int.Parse(splits[2]));
				ItemIDList.Add(int.Parse(splits[3]));
				ItemIDList.Add(int.Parse(splits[4]));
				ItemIDList.Add(int.Parse(splits[5]));
				ItemIDList.Add(int.Parse(splits[6]));
				ItemIDList.Add(int.Parse(splits[7]));
				ItemIDList.Add(int.Parse(splits[8]));
				ItemIDList.Add(int.Parse(splits[9]));
				ItemIDList.Add(int.Parse(splits[10]));
				ItemNumList.Add(int.Parse(splits[11]));
				ItemNumList.Add(int.Parse(splits[12]));
				ItemNumList.Add(int.Parse(splits[13]));
				ItemNumList.Add(int.Parse(splits[14]));
				ItemNumList.Add(int.Parse(splits[15]));
				ItemNumList.Add(int.Parse(splits[16]));
				ItemNumList.Add(int.Parse(splits[17]));
				ItemNumList.Add(int.Parse(splits[18]));
				ItemNumList.Add(int.Parse(splits[19]));
				ItemNumList.Add(int.Parse(splits[20]));
				HighDropBox = int.Parse(splits[21]);
				LowDropBox = int.Parse(splits[22]);
				SystemShoutId = int.Parse(splits[23]);
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			// The lists grow by Add on each call, so a single run after a delayed Load leaves
			// exactly ten entries in each.
			string[] splits = dataRow.Split(new char[]{'\t'});
			ItemIDList.Add(int.Parse(splits[1]));
			ItemIDList.Add(int.Parse(splits[2]));
			ItemIDList.Add(int.Parse(splits[3]));
			ItemIDList.Add(int.Parse(splits[4]));
			ItemIDList.Add(int.Parse(splits[5]));
			ItemIDList.Add(int.Parse(splits[6]));
			ItemIDList.Add(int.Parse(splits[7]));
			ItemIDList.Add(int.Parse(splits[8]));
			ItemIDList.Add(int.Parse(splits[9]));
			ItemIDList.Add(int.Parse(splits[10]));
			ItemNumList.Add(int.Parse(splits[11]));
			ItemNumList.Add(int.Parse(splits[12]));
			ItemNumList.Add(int.Parse(splits[13]));
			ItemNumList.Add(int.Parse(splits[14]));
			ItemNumList.Add(int.Parse(splits[15]));
			ItemNumList.Add(int.Parse(splits[16]));
			ItemNumList.Add(int.Parse(splits[17]));
			ItemNumList.Add(int.Parse(splits[18]));
			ItemNumList.Add(int.Parse(splits[19]));
			ItemNumList.Add(int.Parse(splits[20]));
			HighDropBox = int.Parse(splits[21]);
			LowDropBox = int.Parse(splits[22]);
			SystemShoutId = int.Parse(splits[23]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	public class Tab_TianDaoShengYuanRewardProvider : DataInstance<Tab_TianDaoShengYuanReward> 
	{
	
	}
}
