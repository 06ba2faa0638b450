/*
 * Parses one tab-separated PhotoTabEffect row into an ID, a Name, an int Type and an eleven-entry
 * PhotoEffectIdList, and declares a provider type with no members of its own, bound through
 * DataInstance. Columns 3 to 13 are appended to the list in order, so list index i holds column i
 * + 3. Load does this at once, or, when delay loading is on, parses only the ID and stores the row
 * for Init.
 */
using System.Collections.Generic;
namespace Shark
{

public class Tab_PhotoTabEffect : IDataUnit
{
	public int ID;
	public string Name;
	public int Type;
	public List<int> PhotoEffectIdList = new List<int>();
	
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
			Name = (elements[1]);
			Type = int.Parse(elements[2]);
			// Each of the eleven id columns goes through int.Parse, so each needs an integer cell.
			// An empty cell throws FormatException rather than being skipped.
			PhotoEffectIdList.Add (int.Parse(elements[3]));
			PhotoEffectIdList.Add (int.Parse(elements[4]));
			PhotoEffectIdList.Add (int.Parse(elements[5]));
			PhotoEffectIdList.Add (int.Parse(elements[6]));
			PhotoEffectIdList.Add (int.Parse(elements[7]));
			PhotoEffectIdList.Add (int.Parse(elements[8]));
			PhotoEffectIdList.Add (int.Parse(elements[9]));
			PhotoEffectIdList.Add (int.Parse(elements[10]));
			PhotoEffectIdList.Add (int.Parse(elements[11]));
			PhotoEffectIdList.Add (int.Parse(elements[12]));
			PhotoEffectIdList.Add (int.Parse(elements[13]));
			mIsInit = true;
		}
	}
	
  	public int GetId()
	{
		return ID;
	}

	/// <summary>
	/// Fills the same fields as the eager branch of Load, starting at column 1 because ID is
	/// already set.
	/// </summary>
	private void Init()
	{
		string[] elements = dataRow.Split('\t');
		Name = (elements[1]);
		Type = int.Parse(elements[2]);
		PhotoEffectIdList.Add (int.Parse(elements[3]));
		PhotoEffectIdList.Add (int.Parse(elements[4]));
		PhotoEffectIdList.Add (int.Parse(elements[5]));
		PhotoEffectIdList.Add (int.Parse(elements[6]));
		PhotoEffectIdList.Add (int.Parse(elements[7]));
		PhotoEffectIdList.Add (int.Parse(elements[8]));
		PhotoEffectIdList.Add (int.Parse(elements[9]));
		PhotoEffectIdList.Add (int.Parse(elements[10]));
		PhotoEffectIdList.Add (int.Parse(elements[11]));
		PhotoEffectIdList.Add (int.Parse(elements[12]));
		PhotoEffectIdList.Add (int.Parse(elements[13]));
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_PhotoTabEffectProvider : DataInstance<Tab_PhotoTabEffect>
{
}

}
