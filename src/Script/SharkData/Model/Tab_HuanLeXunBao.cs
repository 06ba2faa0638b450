/*
 * Turns one tab-separated row into a record with a key and two 16-entry integer lists. When
 * DataProvider.IsDelayLoad is set, Load keeps the raw row and parses only the key, leaving the
 * remaining columns for Init; otherwise Load parses all 33 columns at once. Both paths read the
 * same column indices, and GetId returns the key whichever path ran.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_HuanLeXunBao : IDataUnit
	{
		public int ModelTypeId;
		public void Load(string dataRow)
		{
			// In delay mode the row must contain a tab, since IndexOf returns -1 otherwise and
			// Substring(0, -1) throws; for "7\t101\t..." the key becomes 7.
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.ModelTypeId = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Needs at least 33 columns (0 through 32): a shorter row throws
				// IndexOutOfRangeException, and a blank or non-numeric cell makes int.Parse throw
				// FormatException, leaving the lists partly filled.
				string[] array = dataRow.Split(new char[]{ '\t' });
				this.ModelTypeId = int.Parse(array[0]);
				this.ItemIDList.Add(int.Parse(array[1]));
				this.ItemIDList.Add(int.Parse(array[2]));
				this.ItemIDList.Add(int.Parse(array[3]));
				this.ItemIDList.Add(int.Parse(array[4]));
				this.ItemIDList.Add(int.Parse(array[5]));
				this.ItemIDList.Add(int.Parse(array[6]));
				this.ItemIDList.Add(int.Parse(array[7]));
				this.ItemIDList.Add(int.Parse(array[8]));
				this.ItemIDList.Add(int.Parse(array[9]));
				this.ItemIDList.Add(int.Parse(array[10]));
				this.ItemIDList.Add(int.Parse(array[11]));
				this.ItemIDList.Add(int.Parse(array[12]));
				this.ItemIDList.Add(int.Parse(array[13]));
				this.ItemIDList.Add(int.Parse(array[14]));
				this.ItemIDList.Add(int.Parse(array[15]));
				this.ItemIDList.Add(int.Parse(array[16]));
				// Columns 17–32 fill ItemNumList in the same order as columns 1–16 fill
				// ItemIDList, so column 1 and column 17 both land at index 0, and column 16 and
				// column 32 both land at index 15.
				this.ItemNumList.Add(int.Parse(array[17]));
				this.ItemNumList.Add(int.Parse(array[18]));
				this.ItemNumList.Add(int.Parse(array[19]));
				this.ItemNumList.Add(int.Parse(array[20]));
				this.ItemNumList.Add(int.Parse(array[21]));
				this.ItemNumList.Add(int.Parse(array[22]));
				this.ItemNumList.Add(int.Parse(array[23]));
				this.ItemNumList.Add(int.Parse(array[24]));
				this.ItemNumList.Add(int.Parse(array[25]));
				this.ItemNumList.Add(int.Parse(array[26]));
				this.ItemNumList.Add(int.Parse(array[27]));
				this.ItemNumList.Add(int.Parse(array[28]));
				this.ItemNumList.Add(int.Parse(array[29]));
				this.ItemNumList.Add(int.Parse(array[30]));
				this.ItemNumList.Add(int.Parse(array[31]));
				this.ItemNumList.Add(int.Parse(array[32]));
				this.mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.ModelTypeId;
		}
		/// <summary>
		/// Parses the stored row with the same indices as the eager branch, skipping column 0
		/// because Load already set ModelTypeId, then clears dataRow so the raw text is no longer
		/// held.
		/// </summary>
		private void Init()
		{
			string[] array = this.dataRow.Split(new char[]{ '\t' });
			this.ItemIDList.Add(int.Parse(array[1]));
			this.ItemIDList.Add(int.Parse(array[2]));
			this.ItemIDList.Add(int.Parse(array[3]));
			this.ItemIDList.Add(int.Parse(array[4]));
			this.ItemIDList.Add(int.Parse(array[5]));
			this.ItemIDList.Add(int.Parse(array[6]));
			this.ItemIDList.Add(int.Parse(array[7]));
			this.ItemIDList.Add(int.Parse(array[8]));
			this.ItemIDList.Add(int.Parse(array[9]));
			this.ItemIDList.Add(int.Parse(array[10]));
			this.ItemIDList.Add(int.Parse(array[11]));
			this.ItemIDList.Add(int.Parse(array[12]));
			this.ItemIDList.Add(int.Parse(array[13]));
			this.ItemIDList.Add(int.Parse(array[14]));
			this.ItemIDList.Add(int.Parse(array[15]));
			this.ItemIDList.Add(int.Parse(array[16]));
			this.ItemNumList.Add(int.Parse(array[17]));
			this.ItemNumList.Add(int.Parse(array[18]));
			this.ItemNumList.Add(int.Parse(array[19]));
			this.ItemNumList.Add(int.Parse(array[20]));
			this.ItemNumList.Add(int.Parse(array[21]));
			this.ItemNumList.Add(int.Parse(array[22]));
			this.ItemNumList.Add(int.Parse(array[23]));
			this.ItemNumList.Add(int.Parse(array[24]));
			this.ItemNumList.Add(int.Parse(array[25]));
			this.ItemNumList.Add(int.Parse(array[26]));
			this.ItemNumList.Add(int.Parse(array[27]));
			this.ItemNumList.Add(int.Parse(array[28]));
			this.ItemNumList.Add(int.Parse(array[29]));
			this.ItemNumList.Add(int.Parse(array[30]));
			this.ItemNumList.Add(int.Parse(array[31]));
			this.ItemNumList.Add(int.Parse(array[32]));
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
		/// <summary>
		/// Both lists start empty and this class only appends to them; each parse adds 16 entries
		/// to each list.
		/// </summary>
		public List<int> ItemIDList = new List<int>();
		public List<int> ItemNumList = new List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
