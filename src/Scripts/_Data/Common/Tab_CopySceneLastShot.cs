/*
 * Parses a three-column row into ID, RoleBaseID and SceneID, keyed by ID. Under
 * DataProvider.IsDelayLoad, Load reads only ID, and Init fills the other two from the kept row.
 */
using System;

namespace Shark
{
public class Tab_CopySceneLastShot : IDataUnit
{
	public int ID;
	public int RoleBaseID;
	public int SceneID;
	private string dataRow = string.Empty;
	private bool mIsInit = false;
	
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
		else
		{
			string[] param = dataRow.Split('\t');
			ID = int.Parse(param[0]);
			RoleBaseID = int.Parse(param[1]);
			SceneID = int.Parse(param[2]);

			mIsInit = true;
		}
	}
	public int GetId(){ return ID;}
	private void Init()
	{
		string[] param = dataRow.Split('\t');
		RoleBaseID = int.Parse(param[1]);
		SceneID = int.Parse(param[2]);

		mIsInit = true;
		// Emptying the kept row leaves the parsed fields as the only copy of the data.
		dataRow = string.Empty;
	}

}
}
