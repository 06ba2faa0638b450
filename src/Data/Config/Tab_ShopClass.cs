/*
 * Turns one tab-separated row into a shop class record: an integer Id, a Name and thirty integer
 * type IDs. Load takes one of two paths, chosen by DataProvider.IsDelayLoad. The eager path parses
 * all 32 columns at once. The delayed path stores the raw row in dataRow and parses only the Id,
 * so Name stays null and TypeIDList stays empty. Init later parses columns 1 to 31 from that
 * stored row and then empties it.
 */
using System.Collections.Generic;

namespace Shark
{
	public class Tab_ShopClass : IDataUnit
	{
		public int Id;
		public string Name;
		/// <summary>
		/// Filled in column order, so entry k comes from column k + 2; a full row gives 30 entries,
		/// with TypeIDList[0] from column 2 and TypeIDList[29] from column 31.
		/// </summary>
		public List<int> TypeIDList = new List<int>();
		/// <summary>
		/// Holds the unparsed row only between a delayed Load and Init; Init resets it to empty
		/// once its columns are read.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The Id is the text before the first tab, so a row starting with 1005 and a tab
				// gives 1005; a row with no tab makes IndexOf return -1 and Substring throw.
				Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
				return;
			}
			
			string[] columns = dataRow.Split('\t');
			Id = int.Parse(columns[0]);
			Name = columns[1];
			// A row with fewer than 32 columns throws IndexOutOfRangeException partway through,
			// after earlier entries were already added; extra trailing columns are ignored.
			TypeIDList.Add(int.Parse(columns[2]));
			TypeIDList.Add(int.Parse(columns[3]));
			TypeIDList.Add(int.Parse(columns[4]));
			TypeIDList.Add(int.Parse(columns[5]));
			TypeIDList.Add(int.Parse(columns[6]));
			TypeIDList.Add(int.Parse(columns[7]));
			TypeIDList.Add(int.Parse(columns[8]));
			TypeIDList.Add(int.Parse(columns[9]));
			TypeIDList.Add(int.Parse(columns[10]));
			TypeIDList.Add(int.Parse(columns[11]));
			TypeIDList.Add(int.Parse(columns[12]));
			TypeIDList.Add(int.Parse(columns[13]));
			TypeIDList.Add(int.Parse(columns[14]));
			TypeIDList.Add(int.Parse(columns[15]));
			TypeIDList.Add(int.Parse(columns[16]));
			TypeIDList.Add(int.Parse(columns[17]));
			TypeIDList.Add(int.Parse(columns[18]));
			TypeIDList.Add(int.Parse(columns[19]));
			TypeIDList.Add(int.Parse(columns[20]));
			TypeIDList.Add(int.Parse(columns[21]));
			TypeIDList.Add(int.Parse(columns[22]));
			TypeIDList.Add(int.Parse(columns[23]));
			TypeIDList.Add(int.Parse(columns[24]));
			TypeIDList.Add(int.Parse(columns[25]));
			TypeIDList.Add(int.Parse(columns[26]));
			TypeIDList.Add(int.Parse(columns[27]));
			TypeIDList.Add(int.Parse(columns[28]));
			TypeIDList.Add(int.Parse(columns[29]));
			TypeIDList.Add(int.Parse(columns[30]));
			TypeIDList.Add(int.Parse(columns[31]));
			mIsInit = true;
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			Name = columns[1];
			TypeIDList.Add(int.Parse(columns[2]));
			TypeIDList.Add(int.Parse(columns[3]));
			TypeIDList.Add(int.Parse(columns[4]));
			TypeIDList.Add(int.Parse(columns[5]));
			TypeIDList.Add(int.Parse(columns[6]));
			TypeIDList.Add(int.Parse(columns[7]));
			TypeIDList.Add(int.Parse(columns[8]));
			TypeIDList.Add(int.Parse(columns[9]));
			TypeIDList.Add(int.Parse(columns[10]));
			TypeIDList.Add(int.Parse(columns[11]));
			TypeIDList.Add(int.Parse(columns[12]));
			TypeIDList.Add(int.Parse(columns[13]));
			TypeIDList.Add(int.Parse(columns[14]));
			TypeIDList.Add(int.Parse(columns[15]));
			TypeIDList.Add(int.Parse(columns[16]));
			TypeIDList.Add(int.Parse(columns[17]));
			TypeIDList.Add(int.Parse(columns[18]));
			TypeIDList.Add(int.Parse(columns[19]));
			TypeIDList.Add(int.Parse(columns[20]));
			TypeIDList.Add(int.Parse(columns[21]));
			TypeIDList.Add(int.Parse(columns[22]));
			TypeIDList.Add(int.Parse(columns[23]));
			TypeIDList.Add(int.Parse(columns[24]));
			TypeIDList.Add(int.Parse(columns[25]));
			TypeIDList.Add(int.Parse(columns[26]));
			TypeIDList.Add(int.Parse(columns[27]));
			TypeIDList.Add(int.Parse(columns[28]));
			TypeIDList.Add(int.Parse(columns[29]));
			TypeIDList.Add(int.Parse(columns[30]));
			TypeIDList.Add(int.Parse(columns[31]));
			mIsInit = true;
			dataRow = string.Empty;
		}
		
	}
}
