/*
 * Parses one tab-separated row into a title record, either all at once or, when
 * DataProvider.IsDelayLoad is set, by keeping the raw row and reading only the ID.
 * Tab_TitleBaseProvider binds the record type to the generic DataInstance container. Column 0 is
 * the ID, columns 1 to 14 are scalar fields, and columns 15 to 22 are four attribute ID/value
 * pairs.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace Shark
{
public class Tab_TitleBase : IDataUnit
{
	public int ID;
	public int Type;
	public string Name;
	public bool IsShowAfterGetting;
	public bool IsVip;
	public int AtlasId;
	public string EffectName;
	public string Icon;
	public int Link;
	public string DeadLine;
	public int DurationTime;
	public int DescribeStrID;
	public int GetWayStrID;
	public int Quality;
	public int TitleClassID;
	/// <summary>
	/// Filled in step with OwnAttrValueList, so index i of both lists comes from the same column
	/// pair. Each full parse appends four more entries rather than replacing them.
	/// </summary>
	public List<int> OwnAttrIDList = new List<int>();
	public List<int> OwnAttrValueList = new List<int>();

	public void Load(string dataRow)
	{
		// Delay mode parses only the text before the first tab. A row without a tab makes IndexOf
		// return -1 and Substring throw.
		if (DataProvider.IsDelayLoad)
        {
			this.dataRow = dataRow;
            ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
		// The row needs at least 23 columns. An empty or non-numeric cell in a numeric column
		// makes int.Parse throw.
		string[] columnArray = dataRow.Split('\t');
		ID = int.Parse(columnArray[0]);
		Type = int.Parse(columnArray[1]);
		Name = columnArray[2];
		// Any casing of TRUE gives true; every other text, including an empty cell, gives false.
		IsShowAfterGetting = columnArray[3].ToUpper().Equals("TRUE") ? true : false;
		IsVip = columnArray[4].ToUpper().Equals("TRUE") ? true : false;
		AtlasId = int.Parse(columnArray[5]);
		EffectName = columnArray[6];
		Icon = columnArray[7];
		Link = int.Parse(columnArray[8]);
		DeadLine = columnArray[9];
		DurationTime = int.Parse(columnArray[10]);
		DescribeStrID = int.Parse(columnArray[11]);
		GetWayStrID = int.Parse(columnArray[12]);
		Quality = int.Parse(columnArray[13]);
		TitleClassID = int.Parse(columnArray[14]);
		OwnAttrIDList.Add(int.Parse(columnArray[15]));
		OwnAttrValueList.Add(int.Parse(columnArray[16]));
		OwnAttrIDList.Add(int.Parse(columnArray[17]));
		OwnAttrValueList.Add(int.Parse(columnArray[18]));
		OwnAttrIDList.Add(int.Parse(columnArray[19]));
		OwnAttrValueList.Add(int.Parse(columnArray[20]));
		OwnAttrIDList.Add(int.Parse(columnArray[21]));
		OwnAttrValueList.Add(int.Parse(columnArray[22]));
		mIsInit = true;
		}
    }

	public int GetId()
    {
        return ID;
    }

	/// <summary>
	/// Rebuilds the fields from the stored row, skipping column 0 because Load already set ID, then
	/// empties dataRow.
	/// </summary>
	private void Init()
    {
		string[] columnArray = dataRow.Split('\t');
		Type = int.Parse(columnArray[1]);
		Name = columnArray[2];
		IsShowAfterGetting = columnArray[3].ToUpper().Equals("TRUE") ? true : false;
		IsVip = columnArray[4].ToUpper().Equals("TRUE") ? true : false;
		AtlasId = int.Parse(columnArray[5]);
		EffectName = columnArray[6];
		Icon = columnArray[7];
		Link = int.Parse(columnArray[8]);
		DeadLine = columnArray[9];
		DurationTime = int.Parse(columnArray[10]);
		DescribeStrID = int.Parse(columnArray[11]);
		GetWayStrID = int.Parse(columnArray[12]);
		Quality = int.Parse(columnArray[13]);
		TitleClassID = int.Parse(columnArray[14]);
		OwnAttrIDList.Add(int.Parse(columnArray[15]));
		OwnAttrValueList.Add(int.Parse(columnArray[16]));
		OwnAttrIDList.Add(int.Parse(columnArray[17]));
		OwnAttrValueList.Add(int.Parse(columnArray[18]));
		OwnAttrIDList.Add(int.Parse(columnArray[19]));
		OwnAttrValueList.Add(int.Parse(columnArray[20]));
		OwnAttrIDList.Add(int.Parse(columnArray[21]));
		OwnAttrValueList.Add(int.Parse(columnArray[22]));
		mIsInit = true;
		dataRow = string.Empty;
    }

	private string dataRow = string.Empty;
	private bool mIsInit = false;
}

public class Tab_TitleBaseProvider : DataInstance<Tab_TitleBase>
{
}

}
