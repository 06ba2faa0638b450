/*
 * Parses one tab-separated NPCSounds row, an ID and a SoundID, into Tab_NPCSounds, and declares a
 * provider type with no members of its own, bound through DataInstance. When delay loading is on,
 * Load parses only the ID and stores the row for Init.
 */
namespace Shark
{

public class Tab_NPCSounds : IDataUnit
{
	public int ID;
	public int SoundID;
	
 	public void Load(string dataRow)
	{
		if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf ('\t')));
		}
		else
		{
			string[] elements = dataRow.Split('\t');
			ID = int.Parse(elements[0]);
			SoundID = int.Parse(elements[1]);
			mIsInit = true;
		}
	}
	
  	public int GetId()
	{
		return ID;
	}

	private void Init()
	{
		string[] elements = dataRow.Split('\t');
		SoundID = int.Parse(elements[1]);
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_NPCSoundsProvider : DataInstance<Tab_NPCSounds>
{
}

}
