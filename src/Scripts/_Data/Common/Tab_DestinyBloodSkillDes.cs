/*
 * Parses a row of a name, an icon, a max level, a string dictionary id and four pairs of floats,
 * keyed by column 0. Load either parses all thirteen columns at once or, under
 * DataProvider.IsDelayLoad, keeps the raw row and the key. Init later parses columns 1 to 12 and
 * then drops the kept row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
public class Tab_DestinyBloodSkillDes : IDataUnit
{
	public int Id;
	public string Name;
	public string Icon;
	public int MaxLevel;
	public int StrDicID;
	public System.Collections.Generic.List<float> BasicValueList = new System.Collections.Generic.List<float>();
	public System.Collections.Generic.List<float> DescParamList = new System.Collections.Generic.List<float>();
	private string dataRow = string.Empty;
	private bool mIsInit = false;
	
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
		else
		{
			string[] param = dataRow.Split('\t');
			Id = int.Parse(param[0]);
			Name = param[1];
			Icon = param[2];
			MaxLevel = int.Parse(param[3]);
			StrDicID = int.Parse(param[4]);
			// Columns 5–12 alternate between the two lists: columns 5, 7, 9 and 11 go to
			// BasicValueList, and columns 6, 8, 10 and 12 go to DescParamList. Example: cells 10,
			// 0.5, 20 and 1 in columns 5–8 give BasicValueList [10, 20] and DescParamList [0.5,
			// 1], so entry i of one list pairs with entry i of the other.
			BasicValueList.Add( float.Parse(param[5], CultureInfo.InvariantCulture));
			DescParamList.Add( float.Parse(param[6], CultureInfo.InvariantCulture));
			BasicValueList.Add( float.Parse(param[7], CultureInfo.InvariantCulture));
			DescParamList.Add( float.Parse(param[8], CultureInfo.InvariantCulture));
			BasicValueList.Add( float.Parse(param[9], CultureInfo.InvariantCulture));
			DescParamList.Add( float.Parse(param[10], CultureInfo.InvariantCulture));
			BasicValueList.Add( float.Parse(param[11], CultureInfo.InvariantCulture));
			DescParamList.Add( float.Parse(param[12], CultureInfo.InvariantCulture));

			mIsInit = true;
		}
	}
	public int GetId(){ return Id;}
	private void Init()
	{
		string[] param = dataRow.Split('\t');
		Name = param[1];
		Icon = param[2];
		MaxLevel = int.Parse(param[3]);
		StrDicID = int.Parse(param[4]);
		// Init keeps the same interleaved order. If the order changes in only one of Load and
		// Init, delayed and eager loading would produce different lists.
		BasicValueList.Add( float.Parse(param[5], CultureInfo.InvariantCulture));
		DescParamList.Add( float.Parse(param[6], CultureInfo.InvariantCulture));
		BasicValueList.Add( float.Parse(param[7], CultureInfo.InvariantCulture));
		DescParamList.Add( float.Parse(param[8], CultureInfo.InvariantCulture));
		BasicValueList.Add( float.Parse(param[9], CultureInfo.InvariantCulture));
		DescParamList.Add( float.Parse(param[10], CultureInfo.InvariantCulture));
		BasicValueList.Add( float.Parse(param[11], CultureInfo.InvariantCulture));
		DescParamList.Add( float.Parse(param[12], CultureInfo.InvariantCulture));

		mIsInit = true;
		dataRow = string.Empty;
	}

}
}
