/*
 * Turns one tab-separated row of nine columns into an ID, a Level and seven integer rates. Load
 * parses the whole row unless DataProvider.IsDelayLoad is set. In that case only the ID is parsed
 * and the stored row waits for Init, which fills Level and RateList and then empties it.
 */
using System.Collections.Generic;

namespace Shark
{
	public class Tab_StrengthenRate : IDataUnit
	{
		public int ID;
		public int Level;
		/// <summary>
		/// Seven entries from columns 2 to 8: RateList[k] comes from column k + 2, so RateList[6]
		/// is column 8.
		/// </summary>
		public List<int> RateList = new List<int>();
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
			
			// A row with fewer than nine fields throws IndexOutOfRangeException once a missing
			// column is reached.
			string[] columns = dataRow.Split('\t');
			ID = int.Parse(columns[0]);
			Level = int.Parse(columns[1]);
			RateList.Add(int.Parse(columns[2]));
			RateList.Add(int.Parse(columns[3]));
			RateList.Add(int.Parse(columns[4]));
			RateList.Add(int.Parse(columns[5]));
			RateList.Add(int.Parse(columns[6]));
			RateList.Add(int.Parse(columns[7]));
			RateList.Add(int.Parse(columns[8]));
			mIsInit = true;
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			Level = int.Parse(columns[1]);
			RateList.Add(int.Parse(columns[2]));
			RateList.Add(int.Parse(columns[3]));
			RateList.Add(int.Parse(columns[4]));
			RateList.Add(int.Parse(columns[5]));
			RateList.Add(int.Parse(columns[6]));
			RateList.Add(int.Parse(columns[7]));
			RateList.Add(int.Parse(columns[8]));
			mIsInit = true;
			dataRow = string.Empty;
		}
		
	}
}
