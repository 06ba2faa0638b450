/*
 * Parses one tab-separated row into Tab_LocalNotification, which holds an Id, the Indentifier and
 * Notification strings, and two ints, TimeType and TimeValue. It also declares a provider type
 * with no members of its own, bound through DataInstance. Load parses all five columns at once,
 * or, when delay loading is on, only the Id, storing the row for Init.
 */
namespace Shark
{

public class Tab_LocalNotification : IDataUnit
{
	public int Id;
	public string Indentifier;
	public int TimeType;
	public int TimeValue;
	public string Notification;
	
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
			Indentifier = (elements[1]);
			TimeType = int.Parse(elements[2]);
			TimeValue = int.Parse(elements[3]);
			Notification = (elements[4]);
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
		Indentifier = (elements[1]);
		TimeType = int.Parse(elements[2]);
		TimeValue = int.Parse(elements[3]);
		Notification = (elements[4]);
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_LocalNotificationProvider : DataInstance<Tab_LocalNotification>
{
}

}
