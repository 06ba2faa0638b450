/*
 * Turns one tab-separated row of 30 columns into a reward display keyed by ModelTypeId. The row
 * holds 14 item ids, 14 item counts and one trailing integer. Load parses the whole row unless
 * DataProvider.IsDelayLoad is set. In that case it keeps the row and parses only the key, and Init
 * later fills both lists and paramSec before emptying dataRow.
 */
using System.Collections.Generic;

namespace Shark
{
	public class Tab_StarWishRewardShow : IDataUnit
	{
		/// <summary>
		/// Serves as the row key: GetId returns it, and the delayed path reads it from the text
		/// before the first tab.
		/// </summary>
		public int ModelTypeId;
		/// <summary>
		/// Entry k comes from column k + 1, so a full row gives 14 entries.
		/// </summary>
		public List<int> ItemIDList = new List<int>();
		/// <summary>
		/// Entry k comes from column k + 15, so ItemNumList[k] lies 14 columns after ItemIDList[k];
		/// for k = 0 those are columns 15 and 1.
		/// </summary>
		public List<int> ItemNumList = new List<int>();
		public int paramSec;
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ModelTypeId = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
				return;
			}
			
			string[] columns = dataRow.Split('\t');
			ModelTypeId = int.Parse(columns[0]);
			ItemIDList.Add(int.Parse(columns[1]));
			ItemIDList.Add(int.Parse(columns[2]));
			ItemIDList.Add(int.Parse(columns[3]));
			ItemIDList.Add(int.Parse(columns[4]));
			ItemIDList.Add(int.Parse(columns[5]));
			ItemIDList.Add(int.Parse(columns[6]));
			ItemIDList.Add(int.Parse(columns[7]));
			ItemIDList.Add(int.Parse(columns[8]));
			ItemIDList.Add(int.Parse(columns[9]));
			ItemIDList.Add(int.Parse(columns[10]));
			ItemIDList.Add(int.Parse(columns[11]));
			ItemIDList.Add(int.Parse(columns[12]));
			ItemIDList.Add(int.Parse(columns[13]));
			ItemIDList.Add(int.Parse(columns[14]));
			ItemNumList.Add(int.Parse(columns[15]));
			ItemNumList.Add(int.Parse(columns[16]));
			ItemNumList.Add(int.Parse(columns[17]));
			ItemNumList.Add(int.Parse(columns[18]));
			ItemNumList.Add(int.Parse(columns[19]));
			ItemNumList.Add(int.Parse(columns[20]));
			ItemNumList.Add(int.Parse(columns[21]));
			ItemNumList.Add(int.Parse(columns[22]));
			ItemNumList.Add(int.Parse(columns[23]));
			ItemNumList.Add(int.Parse(columns[24]));
			ItemNumList.Add(int.Parse(columns[25]));
			ItemNumList.Add(int.Parse(columns[26]));
			ItemNumList.Add(int.Parse(columns[27]));
			ItemNumList.Add(int.Parse(columns[28]));
			// Column 29 is the last one read, so a row needs at least 30 tab-separated fields or
			// the parse throws IndexOutOfRangeException.
			paramSec = int.Parse(columns[29]);
			mIsInit = true;
		}
		
		public int GetId()
		{
			return ModelTypeId;
		}
		
		/// <summary>
		/// Parses the 29 columns after the key from the stored row into the same fields as the
		/// eager path, then empties dataRow.
		/// </summary>
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			ItemIDList.Add(int.Parse(columns[1]));
			ItemIDList.Add(int.Parse(columns[2]));
			ItemIDList.Add(int.Parse(columns[3]));
			ItemIDList.Add(int.Parse(columns[4]));
			ItemIDList.Add(int.Parse(columns[5]));
			ItemIDList.Add(int.Parse(columns[6]));
			ItemIDList.Add(int.Parse(columns[7]));
			ItemIDList.Add(int.Parse(columns[8]));
			ItemIDList.Add(int.Parse(columns[9]));
			ItemIDList.Add(int.Parse(columns[10]));
			ItemIDList.Add(int.Parse(columns[11]));
			ItemIDList.Add(int.Parse(columns[12]));
			ItemIDList.Add(int.Parse(columns[13]));
			ItemIDList.Add(int.Parse(columns[14]));
			ItemNumList.Add(int.Parse(columns[15]));
			ItemNumList.Add(int.Parse(columns[16]));
			ItemNumList.Add(int.Parse(columns[17]));
			ItemNumList.Add(int.Parse(columns[18]));
			ItemNumList.Add(int.Parse(columns[19]));
			ItemNumList.Add(int.Parse(columns[20]));
			ItemNumList.Add(int.Parse(columns[21]));
			ItemNumList.Add(int.Parse(columns[22]));
			ItemNumList.Add(int.Parse(columns[23]));
			ItemNumList.Add(int.Parse(columns[24]));
			ItemNumList.Add(int.Parse(columns[25]));
			ItemNumList.Add(int.Parse(columns[26]));
			ItemNumList.Add(int.Parse(columns[27]));
			ItemNumList.Add(int.Parse(columns[28]));
			paramSec = int.Parse(columns[29]);
			mIsInit = true;
			dataRow = string.Empty;
		}
		
	}
}
