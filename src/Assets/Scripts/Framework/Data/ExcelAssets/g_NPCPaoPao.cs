/*
 * Parses one tab-separated NPCPaoPao row into an Id, a two-entry StrDescIdList and a float
 * LeftTime, and declares a provider type with no members of its own, bound through DataInstance.
 * Load parses these right away or, when delay loading is on, keeps the row for Init.
 */
using System.Collections.Generic;
namespace Shark
{

public class Tab_NPCPaoPao : IDataUnit
{
	public int Id;
	public List<int> StrDescIdList = new List<int>();
	public float LeftTime;
	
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
			StrDescIdList.Add (int.Parse(elements[1]));
			StrDescIdList.Add (int.Parse(elements[2]));
			// float.Parse reads the text using the current culture's number format.
			LeftTime = float.Parse (elements[3]);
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
		StrDescIdList.Add (int.Parse(elements[1]));
		StrDescIdList.Add (int.Parse(elements[2]));
		LeftTime = float.Parse (elements[3]);
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_NPCPaoPaoProvider : DataInstance<Tab_NPCPaoPao>
{
}

}
