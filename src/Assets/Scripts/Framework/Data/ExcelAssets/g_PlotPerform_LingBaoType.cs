/*
 * Parses one tab-separated row into Tab_LingBaoType, an Id with Name and BgSpriteName strings, and
 * declares a provider type with no members of its own, bound to it through DataInstance. Both
 * strings are copied as raw cell text. When delay loading is on, Init fills them from the stored
 * row.
 */
namespace Shark
{

public class Tab_LingBaoType : IDataUnit
{
	public int Id;
	public string Name;
	public string BgSpriteName;
	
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
			Name = (elements[1]);
			BgSpriteName = (elements[2]);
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
		Name = (elements[1]);
		BgSpriteName = (elements[2]);
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_LingBaoTypeProvider : DataInstance<Tab_LingBaoType>
{
}

}
