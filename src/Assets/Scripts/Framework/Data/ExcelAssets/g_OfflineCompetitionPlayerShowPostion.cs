/*
 * Parses one tab-separated row into the Id, position, three rotation values, Scale and AnimationID
 * of Tab_OfflineCompetitionPlayerShowPostion, and declares a provider type with no members of its
 * own, bound through DataInstance. Load parses all nine columns at once or, when delay loading is
 * on, only the Id, leaving the floats and AnimationID for Init.
 */
namespace Shark
{

public class Tab_OfflineCompetitionPlayerShowPostion : IDataUnit
{
	public int Id;
	public float PosX;
	public float PosY;
	public float PosZ;
	public float XRotation;
	public float YRotation;
	public float ZRotation;
	public float Scale;
	public int AnimationID;
	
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
			// The float columns go through float.Parse in the current culture's number format. An
			// empty cell throws FormatException, so each of these columns needs a number.
			PosX = float.Parse (elements[1]);
			PosY = float.Parse (elements[2]);
			PosZ = float.Parse (elements[3]);
			XRotation = float.Parse (elements[4]);
			YRotation = float.Parse (elements[5]);
			ZRotation = float.Parse (elements[6]);
			Scale = float.Parse (elements[7]);
			AnimationID = int.Parse(elements[8]);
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
		PosX = float.Parse (elements[1]);
		PosY = float.Parse (elements[2]);
		PosZ = float.Parse (elements[3]);
		XRotation = float.Parse (elements[4]);
		YRotation = float.Parse (elements[5]);
		ZRotation = float.Parse (elements[6]);
		Scale = float.Parse (elements[7]);
		AnimationID = int.Parse(elements[8]);
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_OfflineCompetitionPlayerShowPostionProvider : DataInstance<Tab_OfflineCompetitionPlayerShowPostion>
{
}

}
