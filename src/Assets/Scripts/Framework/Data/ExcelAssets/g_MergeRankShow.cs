/*
 * Turns one tab-separated MergeRankShow row into a Tab_MergeRankShow record of eight columns, and
 * declares a provider type with no members of its own, bound to it through DataInstance. Load
 * either parses every column at once or, when delay loading is on, parses only the ID and keeps
 * the raw row in dataRow for Init to read later.
 */
namespace Shark
{

public class Tab_MergeRankShow : IDataUnit
{
	public int ID;
	public string Title;
	public int TabText;
	public int ConsumeDes;
	public int RewardItemDes;
	public int TipTitleText;
	public string JumpBtnIcon;
	public int JumpBtnIconName;
	
 	public void Load(string dataRow)
	{
		if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			// IndexOf finds the first tab, so for a row starting "7\tA" Substring(0, 1) gives "7".
			// A row with no tab makes IndexOf return -1, and Substring then throws.
			ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf ('\t')));
		}
		else
		{
			string[] elements = dataRow.Split('\t');
			ID = int.Parse(elements[0]);
			Title = (elements[1]);
			TabText = int.Parse(elements[2]);
			ConsumeDes = int.Parse(elements[3]);
			RewardItemDes = int.Parse(elements[4]);
			TipTitleText = int.Parse(elements[5]);
			JumpBtnIcon = (elements[6]);
			JumpBtnIconName = int.Parse(elements[7]);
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
		Title = (elements[1]);
		TabText = int.Parse(elements[2]);
		ConsumeDes = int.Parse(elements[3]);
		RewardItemDes = int.Parse(elements[4]);
		TipTitleText = int.Parse(elements[5]);
		JumpBtnIcon = (elements[6]);
		JumpBtnIconName = int.Parse(elements[7]);
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_MergeRankShowProvider : DataInstance<Tab_MergeRankShow>
{
}

}
