/*
 * Parses a five-column row of two integers and two path strings, keyed by column 0. Under
 * DataProvider.IsDelayLoad, Load keeps the raw row and the key, and Init fills the rest later.
 */
using System;

namespace Shark
{
public class Tab_DestinyObjParams : IDataUnit
{
	public int Id;
	public int FreeOrFixed;
	public int DefaultFOV;
	public string Path;
	public string ModelPath;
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
			FreeOrFixed = int.Parse(param[1]);
			// DefaultFOV is read as an int, so a fractional cell such as "60.5" makes int.Parse
			// throw FormatException.
			DefaultFOV = int.Parse(param[2]);
			Path = param[3];
			ModelPath = param[4];

			mIsInit = true;
		}
	}
	public int GetId(){ return Id;}
	private void Init()
	{
		string[] param = dataRow.Split('\t');
		FreeOrFixed = int.Parse(param[1]);
		DefaultFOV = int.Parse(param[2]);
		Path = param[3];
		ModelPath = param[4];

		mIsInit = true;
		dataRow = string.Empty;
	}

}
}
