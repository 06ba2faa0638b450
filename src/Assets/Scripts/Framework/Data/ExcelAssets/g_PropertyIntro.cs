/*
 * Parses one tab-separated PropertyIntro row, an ID, an int Type and an Intro string, into
 * Tab_PropertyIntro, and declares a provider type with no members of its own, bound through
 * DataInstance. When delay loading is on, Load parses only the ID and Init later fills Type and
 * Intro from the stored row.
 */
namespace Shark
{

public class Tab_PropertyIntro : IDataUnit
{
	public int ID;
	public int Type;
	public string Intro;
	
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
			Type = int.Parse(elements[1]);
			Intro = (elements[2]);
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
		Type = int.Parse(elements[1]);
		Intro = (elements[2]);
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_PropertyIntroProvider : DataInstance<Tab_PropertyIntro>
{
}

}
