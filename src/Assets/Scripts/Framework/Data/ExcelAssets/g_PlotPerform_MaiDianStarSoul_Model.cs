/*
 * Parses one tab-separated row of seven integer columns into Tab_MaiDianStarSoulModel, keyed by
 * ID, and declares a provider type with no members of its own, bound through DataInstance. Load
 * parses every column at once or, when delay loading is on, only the ID. ModelId through
 * UIModelTabId then stay at zero until Init reads them from the stored row.
 */
namespace Shark
{

public class Tab_MaiDianStarSoulModel : IDataUnit
{
	public int ID;
	public int ModelId;
	public int AttrAckAction;
	public int leisureTime;
	public int BornEffctID;
	public int DisappearEffctID;
	public int UIModelTabId;
	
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
			// Each column goes through int.Parse, so a value outside the int range throws
			// OverflowException and an empty cell throws FormatException.
			ModelId = int.Parse(elements[1]);
			AttrAckAction = int.Parse(elements[2]);
			leisureTime = int.Parse(elements[3]);
			BornEffctID = int.Parse(elements[4]);
			DisappearEffctID = int.Parse(elements[5]);
			UIModelTabId = int.Parse(elements[6]);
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
		ModelId = int.Parse(elements[1]);
		AttrAckAction = int.Parse(elements[2]);
		leisureTime = int.Parse(elements[3]);
		BornEffctID = int.Parse(elements[4]);
		DisappearEffctID = int.Parse(elements[5]);
		UIModelTabId = int.Parse(elements[6]);
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_MaiDianStarSoulModelProvider : DataInstance<Tab_MaiDianStarSoulModel>
{
}

}
