/*
 * Parses one tab-separated MissionSceneEffect row into an Id, a Name, two int ids and three float
 * coordinates, and declares a provider type with no members of its own, bound through
 * DataInstance. Load parses all seven columns at once or, when delay loading is on, only the Id,
 * leaving the rest for Init.
 */
namespace Shark
{

public class Tab_MissionSceneEffect : IDataUnit
{
	public int Id;
	public string Name;
	public int SceneID;
	public int EffectId;
	public float PosX;
	public float PosZ;
	public float PosY;
	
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
			SceneID = int.Parse(elements[2]);
			EffectId = int.Parse(elements[3]);
			// Columns 4 to 6 are read in X, Z, Y order, so column 5 goes into PosZ and column 6
			// into PosY.
			PosX = float.Parse (elements[4]);
			PosZ = float.Parse (elements[5]);
			PosY = float.Parse (elements[6]);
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
		SceneID = int.Parse(elements[2]);
		EffectId = int.Parse(elements[3]);
		PosX = float.Parse (elements[4]);
		PosZ = float.Parse (elements[5]);
		PosY = float.Parse (elements[6]);
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_MissionSceneEffectProvider : DataInstance<Tab_MissionSceneEffect>
{
}

}
