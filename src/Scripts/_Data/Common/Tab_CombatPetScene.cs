/*
 * Parses a thirteen-column row into a stage name, a stage type, a base id and three lists of three
 * entries each, keyed by column 0. Load either fills everything at once or, under
 * DataProvider.IsDelayLoad, keeps the row and the key so that Init can fill the rest later.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_CombatPetScene : IDataUnit
{
	public int Id;
	public string StageName;
	public int StageType;
	public int CombatPetBaseId;
	public System.Collections.Generic.List<int> ItemListList = new System.Collections.Generic.List<int>();
	public System.Collections.Generic.List<string> SceneDescList = new System.Collections.Generic.List<string>();
	public System.Collections.Generic.List<string> SceneInfoList = new System.Collections.Generic.List<string>();
	private string dataRow = string.Empty;
	private bool mIsInit = false;
	
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
		else
		{
			string[] param = dataRow.Split('\t');
			Id = int.Parse(param[0]);
			StageName = param[1];
			StageType = int.Parse(param[2]);
			CombatPetBaseId = int.Parse(param[3]);
			// Columns 4–6 fill ItemListList, columns 7–9 fill SceneDescList, and columns 10–12
			// fill SceneInfoList, in that order. Index 0 of each list therefore comes from the
			// lowest column of its group.
			ItemListList.Add( int.Parse(param[4]));
			ItemListList.Add( int.Parse(param[5]));
			ItemListList.Add( int.Parse(param[6]));
			SceneDescList.Add(param[7]);
			SceneDescList.Add(param[8]);
			SceneDescList.Add(param[9]);
			SceneInfoList.Add(param[10]);
			SceneInfoList.Add(param[11]);
			SceneInfoList.Add(param[12]);

			mIsInit = true;
		}
	}
	public int GetId(){ return Id;}
	private void Init()
	{
		string[] param = dataRow.Split('\t');
		StageName = param[1];
		StageType = int.Parse(param[2]);
		CombatPetBaseId = int.Parse(param[3]);
		// After Load in delayed mode the three lists are still empty, so this run leaves exactly
		// three entries in each, in the same column order as the eager path.
		ItemListList.Add( int.Parse(param[4]));
		ItemListList.Add( int.Parse(param[5]));
		ItemListList.Add( int.Parse(param[6]));
		SceneDescList.Add(param[7]);
		SceneDescList.Add(param[8]);
		SceneDescList.Add(param[9]);
		SceneInfoList.Add(param[10]);
		SceneInfoList.Add(param[11]);
		SceneInfoList.Add(param[12]);

		mIsInit = true;
		dataRow = string.Empty;
	}

}
}
