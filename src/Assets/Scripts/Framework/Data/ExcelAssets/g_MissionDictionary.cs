/*
 * Parses one tab-separated MissionDictionary row of 21 columns into the strings, ints and bools of
 * Tab_MissionDictionary, and declares a provider type with no members of its own, bound to it
 * through DataInstance. Column 0 becomes Id in both load modes. The other columns are filled by
 * Load right away, or, when delay loading is on, by Init from the row text that Load stored.
 */
namespace Shark
{

public class Tab_MissionDictionary : IDataUnit
{
	public int Id;
	public string MissionName;
	public string MissionAcceptDesc;
	public string MissionDoneDesc;
	public string MissionDoneText;
	public string MissionDesc;
	public string FollowText;
	public bool IsAutoFindPath;
	public bool IsCanFindPath;
	public int SceneEffectIdApt;
	public int EftTypeApt;
	public int SceneEffectIdCpt;
	public int EftTypeCpt;
	public bool IsCAutoFindPath;
	public int GuideText;
	public bool DialogGuide;
	public bool DialogArrow;
	public int BottomDict;
	public int BottomDelay;
	public string BtnAText;
	public string BtnBText;
	
 	public void Load(string dataRow)
	{
		// With DataProvider.IsDelayLoad set, only the leading Id is parsed here, and every other
		// field keeps its default until Init runs.
		if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf ('\t')));
		}
		else
		{
			string[] elements = dataRow.Split('\t');
			Id = int.Parse(elements[0]);
			MissionName = (elements[1]);
			MissionAcceptDesc = (elements[2]);
			MissionDoneDesc = (elements[3]);
			MissionDoneText = (elements[4]);
			MissionDesc = (elements[5]);
			FollowText = (elements[6]);
			// Bool columns are upper-cased and then compared with TRUE, so "true" or "True" gives
			// true, while "1", "yes" or an empty cell gives false instead of throwing.
			IsAutoFindPath = (elements[7].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			IsCanFindPath = (elements[8].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			SceneEffectIdApt = int.Parse(elements[9]);
			EftTypeApt = int.Parse(elements[10]);
			SceneEffectIdCpt = int.Parse(elements[11]);
			EftTypeCpt = int.Parse(elements[12]);
			IsCAutoFindPath = (elements[13].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			GuideText = int.Parse(elements[14]);
			DialogGuide = (elements[15].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			DialogArrow = (elements[16].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			BottomDict = int.Parse(elements[17]);
			BottomDelay = int.Parse(elements[18]);
			BtnAText = (elements[19]);
			BtnBText = (elements[20]);
			mIsInit = true;
		}
	}
	
  	public int GetId()
	{
		return Id;
	}

	/// <summary>
	/// Starts at column 1 because Load already set Id. The column-to-field order matches the eager
	/// branch of Load, so both paths put the same values into the fields.
	/// </summary>
	private void Init()
	{
		string[] elements = dataRow.Split('\t');
		MissionName = (elements[1]);
		MissionAcceptDesc = (elements[2]);
		MissionDoneDesc = (elements[3]);
		MissionDoneText = (elements[4]);
		MissionDesc = (elements[5]);
		FollowText = (elements[6]);
		IsAutoFindPath = (elements[7].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
		IsCanFindPath = (elements[8].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
		SceneEffectIdApt = int.Parse(elements[9]);
		EftTypeApt = int.Parse(elements[10]);
		SceneEffectIdCpt = int.Parse(elements[11]);
		EftTypeCpt = int.Parse(elements[12]);
		IsCAutoFindPath = (elements[13].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
		GuideText = int.Parse(elements[14]);
		DialogGuide = (elements[15].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
		DialogArrow = (elements[16].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
		BottomDict = int.Parse(elements[17]);
		BottomDelay = int.Parse(elements[18]);
		BtnAText = (elements[19]);
		BtnBText = (elements[20]);
		mIsInit = true;
		// Clearing dataRow drops the stored row text once its columns have been copied into
		// fields.
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_MissionDictionaryProvider : DataInstance<Tab_MissionDictionary>
{
}

}
