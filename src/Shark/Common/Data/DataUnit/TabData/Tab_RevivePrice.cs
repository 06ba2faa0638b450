/*
 * Turns one 32-column tab-separated row of the RevivePrice table into AdvanceLimit and ten entries
 * each in PriceRangeList, PriceTypeList and PriceList. Under DataProvider.IsDelayLoad, Load keeps
 * the raw row and reads only ID, leaving the lists empty until Init splits the row with the same
 * indexes and clears it; otherwise Load parses every column at once.
 */
using _HotfixScripts.Scripts.Data;
using System;
using System.Collections.Generic;
namespace Shark
{
	public class Tab_RevivePrice : IDataUnit
	{
		public int ID;
		public int AdvanceLimit;
		public List<int> PriceRangeList = new List<int>();
		public List<int> PriceTypeList = new List<int>();
		public List<int> PriceList = new List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed here; a row without a tab makes
				// Substring throw.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				ID = int.Parse(array[0]);
				AdvanceLimit = int.Parse(array[1]);
				// Columns 2 to 31 come in ten triples of range, type and price, so entry i of the
				// three lists describes one tier: column 2 + 3i goes to PriceRangeList, 3 + 3i to
				// PriceTypeList and 4 + 3i to PriceList; for i = 1 that is columns 5, 6 and 7.
				PriceRangeList.Add(int.Parse(array[2]));
				PriceTypeList.Add(int.Parse(array[3]));
				PriceList.Add(int.Parse(array[4]));
				PriceRangeList.Add(int.Parse(array[5]));
				PriceTypeList.Add(int.Parse(array[6]));
				PriceList.Add(int.Parse(array[7]));
				PriceRangeList.Add(int.Parse(array[8]));
				PriceTypeList.Add(int.Parse(array[9]));
				PriceList.Add(int.Parse(array[10]));
				PriceRangeList.Add(int.Parse(array[11]));
				PriceTypeList.Add(int.Parse(array[12]));
				PriceList.Add(int.Parse(array[13]));
				PriceRangeList.Add(int.Parse(array[14]));
				PriceTypeList.Add(int.Parse(array[15]));
				PriceList.Add(int.Parse(array[16]));
				PriceRangeList.Add(int.Parse(array[17]));
				PriceTypeList.Add(int.Parse(array[18]));
				PriceList.Add(int.Parse(array[19]));
				PriceRangeList.Add(int.Parse(array[20]));
				PriceTypeList.Add(int.Parse(array[21]));
				PriceList.Add(int.Parse(array[22]));
				PriceRangeList.Add(int.Parse(array[23]));
				PriceTypeList.Add(int.Parse(array[24]));
				PriceList.Add(int.Parse(array[25]));
				PriceRangeList.Add(int.Parse(array[26]));
				PriceTypeList.Add(int.Parse(array[27]));
				PriceList.Add(int.Parse(array[28]));
				PriceRangeList.Add(int.Parse(array[29]));
				PriceTypeList.Add(int.Parse(array[30]));
				PriceList.Add(int.Parse(array[31]));
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			// Starts at column 1 because ID already came from the delayed Load; a row with fewer
			// than 32 columns throws IndexOutOfRangeException.
			string[] array = dataRow.Split('\t');
			AdvanceLimit = int.Parse(array[1]);
			PriceRangeList.Add(int.Parse(array[2]));
			PriceTypeList.Add(int.Parse(array[3]));
			PriceList.Add(int.Parse(array[4]));
			PriceRangeList.Add(int.Parse(array[5]));
			PriceTypeList.Add(int.Parse(array[6]));
			PriceList.Add(int.Parse(array[7]));
			PriceRangeList.Add(int.Parse(array[8]));
			PriceTypeList.Add(int.Parse(array[9]));
			PriceList.Add(int.Parse(array[10]));
			PriceRangeList.Add(int.Parse(array[11]));
			PriceTypeList.Add(int.Parse(array[12]));
			PriceList.Add(int.Parse(array[13]));
			PriceRangeList.Add(int.Parse(array[14]));
			PriceTypeList.Add(int.Parse(array[15]));
			PriceList.Add(int.Parse(array[16]));
			PriceRangeList.Add(int.Parse(array[17]));
			PriceTypeList.Add(int.Parse(array[18]));
			PriceList.Add(int.Parse(array[19]));
			PriceRangeList.Add(int.Parse(array[20]));
			PriceTypeList.Add(int.Parse(array[21]));
			PriceList.Add(int.Parse(array[22]));
			PriceRangeList.Add(int.Parse(array[23]));
			PriceTypeList.Add(int.Parse(array[24]));
			PriceList.Add(int.Parse(array[25]));
			PriceRangeList.Add(int.Parse(array[26]));
			PriceTypeList.Add(int.Parse(array[27]));
			PriceList.Add(int.Parse(array[28]));
			PriceRangeList.Add(int.Parse(array[29]));
			PriceTypeList.Add(int.Parse(array[30]));
			PriceList.Add(int.Parse(array[31]));
			mIsInit = true;
			// Clearing the row frees its text once the lists hold its values.
			dataRow = string.Empty;
		}
	}
}
