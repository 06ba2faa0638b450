/*
 * Parses one tab-separated row into a title class: an ID, a name, a count and a fixed list of 50
 * title IDs. When DataProvider.IsDelayLoad is set, Load keeps the raw row and reads only the ID.
 * Init later parses the rest from that stored row and clears it. Tab_TitleClassProvider binds the
 * type to the generic DataInstance container.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace Shark
{
public class Tab_TitleClass : IDataUnit
{
	public int ID;
	public string Name;
	/// <summary>
	/// Parsed from column 2 but not used to size TitleIDList, which always receives 50 entries from
	/// columns 3 to 52.
	/// </summary>
	public int TitleNum;
	/// <summary>
	/// Appended to, not replaced, so each full parse adds another 50 IDs. For a row of 7, X, 2,
	/// 101, 102 followed by 48 zeros, the list becomes 101, 102 and 48 zeros.
	/// </summary>
	public List<int> TitleIDList = new List<int>();

	public void Load(string dataRow)
	{
		// In delay mode only ID is set. For a row starting with 7 and a tab, IndexOf returns 1 and
		// Substring gives 7. The remaining fields stay at their defaults until Init runs.
		if (DataProvider.IsDelayLoad)
        {
			this.dataRow = dataRow;
            ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
		// The row needs at least 53 columns, since indexes 3 to 52 are read. A short row throws
		// IndexOutOfRangeException, and an empty or non-numeric cell makes int.Parse throw.
		string[] columnArray = dataRow.Split('\t');
		ID = int.Parse(columnArray[0]);
		Name = columnArray[1];
		TitleNum = int.Parse(columnArray[2]);
		TitleIDList.Add(int.Parse(columnArray[3]));
		TitleIDList.Add(int.Parse(columnArray[4]));
		TitleIDList.Add(int.Parse(columnArray[5]));
		TitleIDList.Add(int.Parse(columnArray[6]));
		TitleIDList.Add(int.Parse(columnArray[7]));
		TitleIDList.Add(int.Parse(columnArray[8]));
		TitleIDList.Add(int.Parse(columnArray[9]));
		TitleIDList.Add(int.Parse(columnArray[10]));
		TitleIDList.Add(int.Parse(columnArray[11]));
		TitleIDList.Add(int.Parse(columnArray[12]));
		TitleIDList.Add(int.Parse(columnArray[13]));
		TitleIDList.Add(int.Parse(columnArray[14]));
		TitleIDList.Add(int.Parse(columnArray[15]));
		TitleIDList.Add(int.Parse(columnArray[16]));
		TitleIDList.Add(int.Parse(columnArray[17]));
		TitleIDList.Add(int.Parse(columnArray[18]));
		TitleIDList.Add(int.Parse(columnArray[19]));
		TitleIDList.Add(int.Parse(columnArray[20]));
		TitleIDList.Add(int.Parse(columnArray[21]));
		TitleIDList.Add(int.Parse(columnArray[22]));
		TitleIDList.Add(int.Parse(columnArray[23]));
		TitleIDList.Add(int.Parse(columnArray[24]));
		TitleIDList.Add(int.Parse(columnArray[25]));
		TitleIDList.Add(int.Parse(columnArray[26]));
		TitleIDList.Add(int.Parse(columnArray[27]));
		TitleIDList.Add(int.Parse(columnArray[28]));
		TitleIDList.Add(int.Parse(columnArray[29]));
		TitleIDList.Add(int.Parse(columnArray[30]));
		TitleIDList.Add(int.Parse(columnArray[31]));
		TitleIDList.Add(int.Parse(columnArray[32]));
		TitleIDList.Add(int.Parse(columnArray[33]));
		TitleIDList.Add(int.Parse(columnArray[34]));
		TitleIDList.Add(int.Parse(columnArray[35]));
		TitleIDList.Add(int.Parse(columnArray[36]));
		TitleIDList.Add(int.Parse(columnArray[37]));
		TitleIDList.Add(int.Parse(columnArray[38]));
		TitleIDList.Add(int.Parse(columnArray[39]));
		TitleIDList.Add(int.Parse(columnArray[40]));
		TitleIDList.Add(int.Parse(columnArray[41]));
		TitleIDList.Add(int.Parse(columnArray[42]));
		TitleIDList.Add(int.Parse(columnArray[43]));
		TitleIDList.Add(int.Parse(columnArray[44]));
		TitleIDList.Add(int.Parse(columnArray[45]));
		TitleIDList.Add(int.Parse(columnArray[46]));
		TitleIDList.Add(int.Parse(columnArray[47]));
		TitleIDList.Add(int.Parse(columnArray[48]));
		TitleIDList.Add(int.Parse(columnArray[49]));
		TitleIDList.Add(int.Parse(columnArray[50]));
		TitleIDList.Add(int.Parse(columnArray[51]));
		TitleIDList.Add(int.Parse(columnArray[52]));
		// Set only after every column has parsed, so a row that throws partway leaves it false.
		mIsInit = true;
		}
    }

	public int GetId()
    {
        return ID;
    }

	/// <summary>
	/// Completes a delay-loaded record from dataRow. Column 0 is skipped because Load already
	/// parsed ID.
	/// </summary>
	private void Init()
    {
		// Relies on Load having stored the row first. If dataRow is still empty, Split returns one
		// empty column and reading index 1 throws.
		string[] columnArray = dataRow.Split('\t');
		Name = columnArray[1];
		TitleNum = int.Parse(columnArray[2]);
		TitleIDList.Add(int.Parse(columnArray[3]));
		TitleIDList.Add(int.Parse(columnArray[4]));
		TitleIDList.Add(int.Parse(columnArray[5]));
		TitleIDList.Add(int.Parse(columnArray[6]));
		TitleIDList.Add(int.Parse(columnArray[7]));
		TitleIDList.Add(int.Parse(columnArray[8]));
		TitleIDList.Add(int.Parse(columnArray[9]));
		TitleIDList.Add(int.Parse(columnArray[10]));
		TitleIDList.Add(int.Parse(columnArray[11]));
		TitleIDList.Add(int.Parse(columnArray[12]));
		TitleIDList.Add(int.Parse(columnArray[13]));
		TitleIDList.Add(int.Parse(columnArray[14]));
		TitleIDList.Add(int.Parse(columnArray[15]));
		TitleIDList.Add(int.Parse(columnArray[16]));
		TitleIDList.Add(int.Parse(columnArray[17]));
		TitleIDList.Add(int.Parse(columnArray[18]));
		TitleIDList.Add(int.Parse(columnArray[19]));
		TitleIDList.Add(int.Parse(columnArray[20]));
		TitleIDList.Add(int.Parse(columnArray[21]));
		TitleIDList.Add(int.Parse(columnArray[22]));
		TitleIDList.Add(int.Parse(columnArray[23]));
		TitleIDList.Add(int.Parse(columnArray[24]));
		TitleIDList.Add(int.Parse(columnArray[25]));
		TitleIDList.Add(int.Parse(columnArray[26]));
		TitleIDList.Add(int.Parse(columnArray[27]));
		TitleIDList.Add(int.Parse(columnArray[28]));
		TitleIDList.Add(int.Parse(columnArray[29]));
		TitleIDList.Add(int.Parse(columnArray[30]));
		TitleIDList.Add(int.Parse(columnArray[31]));
		TitleIDList.Add(int.Parse(columnArray[32]));
		TitleIDList.Add(int.Parse(columnArray[33]));
		TitleIDList.Add(int.Parse(columnArray[34]));
		TitleIDList.Add(int.Parse(columnArray[35]));
		TitleIDList.Add(int.Parse(columnArray[36]));
		TitleIDList.Add(int.Parse(columnArray[37]));
		TitleIDList.Add(int.Parse(columnArray[38]));
		TitleIDList.Add(int.Parse(columnArray[39]));
		TitleIDList.Add(int.Parse(columnArray[40]));
		TitleIDList.Add(int.Parse(columnArray[41]));
		TitleIDList.Add(int.Parse(columnArray[42]));
		TitleIDList.Add(int.Parse(columnArray[43]));
		TitleIDList.Add(int.Parse(columnArray[44]));
		TitleIDList.Add(int.Parse(columnArray[45]));
		TitleIDList.Add(int.Parse(columnArray[46]));
		TitleIDList.Add(int.Parse(columnArray[47]));
		TitleIDList.Add(int.Parse(columnArray[48]));
		TitleIDList.Add(int.Parse(columnArray[49]));
		TitleIDList.Add(int.Parse(columnArray[50]));
		TitleIDList.Add(int.Parse(columnArray[51]));
		TitleIDList.Add(int.Parse(columnArray[52]));
		mIsInit = true;
		// Frees the stored text once its values live in fields, so a later Init needs a fresh Load
		// first.
		dataRow = string.Empty;
    }

	/// <summary>
	/// Holds the raw row between a delay-mode Load and Init; it stays empty after a full Load.
	/// </summary>
	private string dataRow = string.Empty;
	/// <summary>
	/// Records whether the non-ID fields have been parsed, by either the full Load path or Init.
	/// </summary>
	private bool mIsInit = false;
}

public class Tab_TitleClassProvider : DataInstance<Tab_TitleClass>
{
}

}
