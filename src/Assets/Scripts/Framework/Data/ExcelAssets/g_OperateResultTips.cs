/*
 * Parses one tab-separated OperateResultTips row, an Id and a Tips string, into
 * Tab_OperateResultTips, and declares a provider type with no members of its own, bound through
 * DataInstance. Tips is copied as raw text, and when delay loading is on it waits in dataRow for
 * Init.
 */
namespace Shark
{

public class Tab_OperateResultTips : IDataUnit
{
	public int Id;
	public string Tips;
	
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
			Tips = (elements[1]);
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
		Tips = (elements[1]);
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_OperateResultTipsProvider : DataInstance<Tab_OperateResultTips>
{
}

}
