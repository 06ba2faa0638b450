/*
 * Parses one tab-separated PlayMethodBroadcast row into an ID and three ints, StrDic, MinLvl and
 * MaxLvl, and declares a provider type with no members of its own, bound through DataInstance.
 * Load reads them at once or, when delay loading is on, reads only the ID and stores the row for
 * Init.
 */
namespace Shark
{

public class Tab_PlayMethodBroadcast : IDataUnit
{
	public int ID;
	public int StrDic;
	public int MinLvl;
	public int MaxLvl;
	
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
			StrDic = int.Parse(elements[1]);
			MinLvl = int.Parse(elements[2]);
			MaxLvl = int.Parse(elements[3]);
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
		StrDic = int.Parse(elements[1]);
		MinLvl = int.Parse(elements[2]);
		MaxLvl = int.Parse(elements[3]);
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_PlayMethodBroadcastProvider : DataInstance<Tab_PlayMethodBroadcast>
{
}

}
