/*
 * Turns one tab-separated row of six columns into a record with a name, an icon, two describe
 * values and a FuncBaseID. Load parses everything at once unless DataProvider.IsDelayLoad is set.
 * In that case it keeps the row and parses only the ID, and Init can finish later.
 */
using System.Collections.Generic;

namespace Shark
{
	public class Tab_StrengthenNeedResource : IDataUnit
	{
		public int ID;
		public string Name;
		public int Icon;
		public List<int> DescribeList = new List<int>();
		public int FuncBaseID;
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
				return;
			}
			
			string[] columns = dataRow.Split('\t');
			ID = int.Parse(columns[0]);
			Name = columns[1];
			Icon = int.Parse(columns[2]);
			// Two entries, from columns 3 and 4; FuncBaseID then follows in column 5.
			DescribeList.Add(int.Parse(columns[3]));
			DescribeList.Add(int.Parse(columns[4]));
			FuncBaseID = int.Parse(columns[5]);
			mIsInit = true;
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			Name = columns[1];
			Icon = int.Parse(columns[2]);
			DescribeList.Add(int.Parse(columns[3]));
			DescribeList.Add(int.Parse(columns[4]));
			FuncBaseID = int.Parse(columns[5]);
			mIsInit = true;
			dataRow = string.Empty;
		}
		
	}
}
