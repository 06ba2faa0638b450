/*
 * Parses one tab-separated row of 63 columns into an ID, a Name and a 61-entry GoodList of
 * integers. Load parses the whole row at once unless DataProvider.IsDelayLoad is set; then it
 * keeps the row text and reads only the ID, and Init later parses columns 1 to 62 and drops the
 * text. Both paths read the same columns in the same order, so a layout change must be made in
 * both.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_ShopContent : IDataUnit
    {        
        public int ID;
        
        public string Name;
        
        /// <summary>
        /// Columns 2 to 62 in order, so entry i comes from column i + 2: entry 0 from column 2 and
        /// entry 60 from column 62, 61 entries in all.
        /// </summary>
        public List<int> GoodList = new List<int>();
        				
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is the text before the first tab; with no tab, IndexOf returns -1 and
				// Substring throws.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Split keeps empty fields, so each of the 61 good cells must hold an integer; an
				// empty cell throws FormatException in int.Parse rather than being skipped or read
				// as zero.
				string[] data = dataRow.Split('\t');
				ID = int.Parse(data[0]);
				// Name is copied as-is, so a tab inside it would shift every later column by one.
				Name = data[1];
				// Each Add appends; a row with fewer than 63 fields throws
				// IndexOutOfRangeException partway, leaving GoodList partly filled and mIsInit
				// false.
				GoodList.Add(int.Parse(data[2]));
GoodList.Add(int.Parse(data[3]));
GoodList.Add(int.Parse(data[4]));
GoodList.Add(int.Parse(data[5]));
GoodList.Add(int.Parse(data[6]));
GoodList.Add(int.Parse(data[7]));
GoodList.Add(int.Parse(data[8]));
GoodList.Add(int.Parse(data[9]));
GoodList.Add(int.Parse(data[10]));
GoodList.Add(int.Parse(data[11]));
GoodList.Add(int.Parse(data[12]));
GoodList.Add(int.Parse(data[13]));
GoodList.Add(int.Parse(data[14]));
GoodList.Add(int.Parse(data[15]));
GoodList.Add(int.Parse(data[16]));
GoodList.Add(int.Parse(data[17]));
GoodList.Add(int.Parse(data[18]));
GoodList.Add(int.Parse(data[19]));
GoodList.Add(int.Parse(data[20]));
GoodList.Add(int.Parse(data[21]));
GoodList.Add(int.Parse(data[22]));
GoodList.Add(int.Parse(data[23]));
GoodList.Add(int.Parse(data[24]));
GoodList.Add(int.Parse(data[25]));
GoodList.Add(int.Parse(data[26]));
GoodList.Add(int.Parse(data[27]));
GoodList.Add(int.Parse(data[28]));
GoodList.Add(int.Parse(data[29]));
GoodList.Add(int.Parse(data[30]));
GoodList.Add(int.Parse(data[31]));
GoodList.Add(int.Parse(data[32]));
GoodList.Add(int.Parse(data[33]));
GoodList.Add(int.Parse(data[34]));
GoodList.Add(int.Parse(data[35]));
GoodList.Add(int.Parse(data[36]));
GoodList.Add(int.Parse(data[37]));
GoodList.Add(int.Parse(data[38]));
GoodList.Add(int.Parse(data[39]));
GoodList.Add(int.Parse(data[40]));
GoodList.Add(int.Parse(data[41]));
GoodList.Add(int.Parse(data[42]));
GoodList.Add(int.Parse(data[43]));
GoodList.Add(int.Parse(data[44]));
GoodList.Add(int.Parse(data[45]));
GoodList.Add(int.Parse(data[46]));
GoodList.Add(int.Parse(data[47]));
GoodList.Add(int.Parse(data[48]));
GoodList.Add(int.Parse(data[49]));
GoodList.Add(int.Parse(data[50]));
GoodList.Add(int.Parse(data[51]));
GoodList.Add(int.Parse(data[52]));
GoodList.Add(int.Parse(data[53]));
GoodList.Add(int.Parse(data[54]));
GoodList.Add(int.Parse(data[55]));
GoodList.Add(int.Parse(data[56]));
GoodList.Add(int.Parse(data[57]));
GoodList.Add(int.Parse(data[58]));
GoodList.Add(int.Parse(data[59]));
GoodList.Add(int.Parse(data[60]));
GoodList.Add(int.Parse(data[61]));
GoodList.Add(int.Parse(data[62]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}
		
		/// <summary>
		/// Finishes a delayed load from dataRow, skipping column 0 because Load already set ID.
		/// GoodList is appended to, not cleared, and dataRow is emptied at the end, so a second
		/// call fails on data[1] rather than adding another 61 entries.
		/// </summary>
		private void Init()
		{
			string[] data = dataRow.Split('\t');
			Name = data[1];
			// Same mapping as Load: entry i from column i + 2.
			GoodList.Add(int.Parse(data[2]));
GoodList.Add(int.Parse(data[3]));
GoodList.Add(int.Parse(data[4]));
GoodList.Add(int.Parse(data[5]));
GoodList.Add(int.Parse(data[6]));
GoodList.Add(int.Parse(data[7]));
GoodList.Add(int.Parse(data[8]));
GoodList.Add(int.Parse(data[9]));
GoodList.Add(int.Parse(data[10]));
GoodList.Add(int.Parse(data[11]));
GoodList.Add(int.Parse(data[12]));
GoodList.Add(int.Parse(data[13]));
GoodList.Add(int.Parse(data[14]));
GoodList.Add(int.Parse(data[15]));
GoodList.Add(int.Parse(data[16]));
GoodList.Add(int.Parse(data[17]));
GoodList.Add(int.Parse(data[18]));
GoodList.Add(int.Parse(data[19]));
GoodList.Add(int.Parse(data[20]));
GoodList.Add(int.Parse(data[21]));
GoodList.Add(int.Parse(data[22]));
GoodList.Add(int.Parse(data[23]));
GoodList.Add(int.Parse(data[24]));
GoodList.Add(int.Parse(data[25]));
GoodList.Add(int.Parse(data[26]));
GoodList.Add(int.Parse(data[27]));
GoodList.Add(int.Parse(data[28]));
GoodList.Add(int.Parse(data[29]));
GoodList.Add(int.Parse(data[30]));
GoodList.Add(int.Parse(data[31]));
GoodList.Add(int.Parse(data[32]));
GoodList.Add(int.Parse(data[33]));
GoodList.Add(int.Parse(data[34]));
GoodList.Add(int.Parse(data[35]));
GoodList.Add(int.Parse(data[36]));
GoodList.Add(int.Parse(data[37]));
GoodList.Add(int.Parse(data[38]));
GoodList.Add(int.Parse(data[39]));
GoodList.Add(int.Parse(data[40]));
GoodList.Add(int.Parse(data[41]));
GoodList.Add(int.Parse(data[42]));
GoodList.Add(int.Parse(data[43]));
GoodList.Add(int.Parse(data[44]));
GoodList.Add(int.Parse(data[45]));
GoodList.Add(int.Parse(data[46]));
GoodList.Add(int.Parse(data[47]));
GoodList.Add(int.Parse(data[48]));
GoodList.Add(int.Parse(data[49]));
GoodList.Add(int.Parse(data[50]));
GoodList.Add(int.Parse(data[51]));
GoodList.Add(int.Parse(data[52]));
GoodList.Add(int.Parse(data[53]));
GoodList.Add(int.Parse(data[54]));
GoodList.Add(int.Parse(data[55]));
GoodList.Add(int.Parse(data[56]));
GoodList.Add(int.Parse(data[57]));
GoodList.Add(int.Parse(data[58]));
GoodList.Add(int.Parse(data[59]));
GoodList.Add(int.Parse(data[60]));
GoodList.Add(int.Parse(data[61]));
GoodList.Add(int.Parse(data[62]));
			mIsInit = true;
			// Releases the stored row text once all its values are in the fields.
			dataRow = string.Empty;
		}
    }
	
	public class Tab_ShopContentProvider : DataInstance<Tab_ShopContent>
	{
		public Tab_ShopContentProvider()
		{
		}
	}
}
