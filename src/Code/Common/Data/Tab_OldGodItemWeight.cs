/*
 * Parses one tab-separated row into an ID and a list of 54 integer weights. Load parses every
 * column when DataProvider.IsDelayLoad is off. Otherwise it reads only the ID and keeps the row,
 * and Init parses the weight columns later and clears the kept text. The list keeps the column
 * order, so a weight can be looked up by its position.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
	public class Tab_OldGodItemWeight : IDataUnit
	{
		public int ID;
		/// <summary>
		/// Holds 54 entries after a parse: WeightList[i] comes from column i+1, so WeightList[0] is
		/// column 1 and WeightList[53] is column 54.
		/// </summary>
		public List<int> WeightList = new List<int>();

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed here; a row without a tab makes
				// Substring throw on the -1 index.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// The row must have at least 55 columns. Extra columns are ignored, and a short
				// row throws IndexOutOfRangeException at the first missing index.
				string[] data = dataRow.Split('\t');
				ID = int.Parse(data[0]);
				// Weights are parsed with the current culture; a blank or non-numeric cell makes
				// int.Parse throw FormatException, leaving the list partly filled.
				WeightList.Add(int.Parse(data[1]));
				WeightList.Add(int.Parse(data[2]));
				WeightList.Add(int.Parse(data[3]));
				WeightList.Add(int.Parse(data[4]));
				WeightList.Add(int.Parse(data[5]));
				WeightList.Add(int.Parse(data[6]));
				WeightList.Add(int.Parse(data[7]));
				WeightList.Add(int.Parse(data[8]));
				WeightList.Add(int.Parse(data[9]));
				WeightList.Add(int.Parse(data[10]));
				WeightList.Add(int.Parse(data[11]));
				WeightList.Add(int.Parse(data[12]));
				WeightList.Add(int.Parse(data[13]));
				WeightList.Add(int.Parse(data[14]));
				WeightList.Add(int.Parse(data[15]));
				WeightList.Add(int.Parse(data[16]));
				WeightList.Add(int.Parse(data[17]));
				WeightList.Add(int.Parse(data[18]));
				WeightList.Add(int.Parse(data[19]));
				WeightList.Add(int.Parse(data[20]));
				WeightList.Add(int.Parse(data[21]));
				WeightList.Add(int.Parse(data[22]));
				WeightList.Add(int.Parse(data[23]));
				WeightList.Add(int.Parse(data[24]));
				WeightList.Add(int.Parse(data[25]));
				WeightList.Add(int.Parse(data[26]));
				WeightList.Add(int.Parse(data[27]));
				WeightList.Add(int.Parse(data[28]));
				WeightList.Add(int.Parse(data[29]));
				WeightList.Add(int.Parse(data[30]));
				WeightList.Add(int.Parse(data[31]));
				WeightList.Add(int.Parse(data[32]));
				WeightList.Add(int.Parse(data[33]));
				WeightList.Add(int.Parse(data[34]));
				WeightList.Add(int.Parse(data[35]));
				WeightList.Add(int.Parse(data[36]));
				WeightList.Add(int.Parse(data[37]));
				WeightList.Add(int.Parse(data[38]));
				WeightList.Add(int.Parse(data[39]));
				WeightList.Add(int.Parse(data[40]));
				WeightList.Add(int.Parse(data[41]));
				WeightList.Add(int.Parse(data[42]));
				WeightList.Add(int.Parse(data[43]));
				WeightList.Add(int.Parse(data[44]));
				WeightList.Add(int.Parse(data[45]));
				WeightList.Add(int.Parse(data[46]));
				WeightList.Add(int.Parse(data[47]));
				WeightList.Add(int.Parse(data[48]));
				WeightList.Add(int.Parse(data[49]));
				WeightList.Add(int.Parse(data[50]));
				WeightList.Add(int.Parse(data[51]));
				WeightList.Add(int.Parse(data[52]));
				WeightList.Add(int.Parse(data[53]));
				WeightList.Add(int.Parse(data[54]));

				// Set only after all 54 adds succeed, so it stays false if any parse throws.
				mIsInit = true;
			}
		}
 
		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Completes a row kept by the delay-load branch, reading the same columns 1 to 54 but not
		/// the ID, which Load already set.
		/// </summary>
		private void Init()
		{
			string[] data = dataRow.Split('\t');
			// Appends rather than replaces, so WeightList holds exactly 54 entries only if it was
			// empty before this runs.
			WeightList.Add(int.Parse(data[1]));
			WeightList.Add(int.Parse(data[2]));
			WeightList.Add(int.Parse(data[3]));
			WeightList.Add(int.Parse(data[4]));
			WeightList.Add(int.Parse(data[5]));
			WeightList.Add(int.Parse(data[6]));
			WeightList.Add(int.Parse(data[7]));
			WeightList.Add(int.Parse(data[8]));
			WeightList.Add(int.Parse(data[9]));
			WeightList.Add(int.Parse(data[10]));
			WeightList.Add(int.Parse(data[11]));
			WeightList.Add(int.Parse(data[12]));
			WeightList.Add(int.Parse(data[13]));
			WeightList.Add(int.Parse(data[14]));
			WeightList.Add(int.Parse(data[15]));
			WeightList.Add(int.Parse(data[16]));
			WeightList.Add(int.Parse(data[17]));
			WeightList.Add(int.Parse(data[18]));
			WeightList.Add(int.Parse(data[19]));
			WeightList.Add(int.Parse(data[20]));
			WeightList.Add(int.Parse(data[21]));
			WeightList.Add(int.Parse(data[22]));
			WeightList.Add(int.Parse(data[23]));
			WeightList.Add(int.Parse(data[24]));
			WeightList.Add(int.Parse(data[25]));
			WeightList.Add(int.Parse(data[26]));
			WeightList.Add(int.Parse(data[27]));
			WeightList.Add(int.Parse(data[28]));
			WeightList.Add(int.Parse(data[29]));
			WeightList.Add(int.Parse(data[30]));
			WeightList.Add(int.Parse(data[31]));
			WeightList.Add(int.Parse(data[32]));
			WeightList.Add(int.Parse(data[33]));
			WeightList.Add(int.Parse(data[34]));
			WeightList.Add(int.Parse(data[35]));
			WeightList.Add(int.Parse(data[36]));
			WeightList.Add(int.Parse(data[37]));
			WeightList.Add(int.Parse(data[38]));
			WeightList.Add(int.Parse(data[39]));
			WeightList.Add(int.Parse(data[40]));
			WeightList.Add(int.Parse(data[41]));
			WeightList.Add(int.Parse(data[42]));
			WeightList.Add(int.Parse(data[43]));
			WeightList.Add(int.Parse(data[44]));
			WeightList.Add(int.Parse(data[45]));
			WeightList.Add(int.Parse(data[46]));
			WeightList.Add(int.Parse(data[47]));
			WeightList.Add(int.Parse(data[48]));
			WeightList.Add(int.Parse(data[49]));
			WeightList.Add(int.Parse(data[50]));
			WeightList.Add(int.Parse(data[51]));
			WeightList.Add(int.Parse(data[52]));
			WeightList.Add(int.Parse(data[53]));
			WeightList.Add(int.Parse(data[54]));

			mIsInit = true;
			// Clearing the kept text after parsing lets the row string be released.
			dataRow = string.Empty;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
