/*
 * Turns one tab-separated row into a record of name, scene id, data id, position, facing and
 * group, keyed by the integer in column 0. Load either parses every column at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and reads only the key. Init later parses
 * columns 1 to 8 from the kept row and then empties it.
 */
using System;
using System.Globalization;

namespace Shark
{
public class Tab_CSQXuanSNpc : IDataUnit
{
	public int Id;
	public string Name;
	public int SceneID;
	public int DataID;
	public float PosX;
	public float PosY;
	public float PosZ;
	public float FaceDirection;
	public int GroupID;
	private string dataRow = string.Empty;
	private bool mIsInit = false;
	
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			// The key is the text before the first tab. A row with no tab makes IndexOf return -1,
			// and Substring then throws ArgumentOutOfRangeException.
			Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
		else
		{
			string[] param = dataRow.Split('\t');
			Id = int.Parse(param[0]);
			Name = param[1];
			SceneID = int.Parse(param[2]);
			DataID = int.Parse(param[3]);
			PosX = float.Parse(param[4], CultureInfo.InvariantCulture);
			PosY = float.Parse(param[5], CultureInfo.InvariantCulture);
			PosZ = float.Parse(param[6], CultureInfo.InvariantCulture);
			FaceDirection = float.Parse(param[7], CultureInfo.InvariantCulture);
			GroupID = int.Parse(param[8]);

			mIsInit = true;
		}
	}
	public int GetId(){ return Id;}
	private void Init()
	{
		string[] param = dataRow.Split('\t');
		Name = param[1];
		SceneID = int.Parse(param[2]);
		DataID = int.Parse(param[3]);
		PosX = float.Parse(param[4], CultureInfo.InvariantCulture);
		PosY = float.Parse(param[5], CultureInfo.InvariantCulture);
		PosZ = float.Parse(param[6], CultureInfo.InvariantCulture);
		FaceDirection = float.Parse(param[7], CultureInfo.InvariantCulture);
		GroupID = int.Parse(param[8]);

		mIsInit = true;
		dataRow = string.Empty;
	}

}
}
