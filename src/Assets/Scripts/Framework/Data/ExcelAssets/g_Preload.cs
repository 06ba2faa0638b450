/*
 * Parses one tab-separated Preload row into an Id, a Path string, an int MenPaiId and a bool
 * IsNewborn, and declares a provider type with no members of its own, bound through DataInstance.
 * When delay loading is on, Load parses only the Id and stores the row for Init.
 */
namespace Shark
{

public class Tab_Preload : IDataUnit
{
	public int Id;
	public string Path;
	public int MenPaiId;
	public bool IsNewborn;
	
 	public void Load(string dataRow)
	{
		if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf ('\t')));
		}
		else
		{
			string[] elements = dataRow.Split('\t');
			Id = int.Parse(elements[0]);
			Path = (elements[1]);
			MenPaiId = int.Parse(elements[2]);
			// Only text that reads TRUE in any letter case gives true; any other text gives false.
			IsNewborn = (elements[3].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			mIsInit = true;
		}
	}
	
  	public int GetId()
	{
		return Id;
	}

	private void Init()
	{
		string[] elements = dataRow.Split('\t');
		Path = (elements[1]);
		MenPaiId = int.Parse(elements[2]);
		IsNewborn = (elements[3].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_PreloadProvider : DataInstance<Tab_Preload>
{
}

}
