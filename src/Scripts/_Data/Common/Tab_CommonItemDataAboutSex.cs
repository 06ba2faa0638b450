/*
 * Parses a five-column row that holds an integer atlas value and an icon string for men and for
 * women, keyed by column 0. Under DataProvider.IsDelayLoad, Load keeps the raw row and the key,
 * and Init parses columns 1 to 4 later.
 */
using System;

namespace Shark
{
public class Tab_CommonItemDataAboutSex : IDataUnit
{
	public int Id;
	public int MenAtlasName;
	public string MenIcon;
	public int WomenAtlasName;
	public string WomenIcon;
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
			// Columns 1 and 3 must hold integer text. int.Parse throws FormatException on anything
			// else, including an empty cell.
			MenAtlasName = int.Parse(param[1]);
			MenIcon = param[2];
			WomenAtlasName = int.Parse(param[3]);
			WomenIcon = param[4];

			mIsInit = true;
		}
	}
	public int GetId(){ return Id;}
	private void Init()
	{
		string[] param = dataRow.Split('\t');
		MenAtlasName = int.Parse(param[1]);
		MenIcon = param[2];
		WomenAtlasName = int.Parse(param[3]);
		WomenIcon = param[4];

		mIsInit = true;
		dataRow = string.Empty;
	}

}
}
