/*
 * Parses one tab-separated MountBindPoint row into an Id plus two parallel lists, and declares a
 * provider type with no members of its own, bound through DataInstance. Columns 1 to 8 alternate
 * between a bind point string and an int, so each pair lands at the same index in BindPointList
 * and BindPointAniIDList. Load does this at once, or, when delay loading is on, stores the row for
 * Init.
 */
using System.Collections.Generic;
namespace Shark
{

public class Tab_MountBindPoint : IDataUnit
{
	public int Id;
	public List<string> BindPointList = new List<string>();
	public List<int> BindPointAniIDList = new List<int>();
	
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
			// For a row "3\tA\t10\tB\t11\t...", index 0 holds A with 10 and index 1 holds B with
			// 11. Four pairs give four entries in each list.
			BindPointList.Add (elements[1]);
			BindPointAniIDList.Add (int.Parse(elements[2]));
			BindPointList.Add (elements[3]);
			BindPointAniIDList.Add (int.Parse(elements[4]));
			BindPointList.Add (elements[5]);
			BindPointAniIDList.Add (int.Parse(elements[6]));
			BindPointList.Add (elements[7]);
			BindPointAniIDList.Add (int.Parse(elements[8]));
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
		BindPointList.Add (elements[1]);
		BindPointAniIDList.Add (int.Parse(elements[2]));
		BindPointList.Add (elements[3]);
		BindPointAniIDList.Add (int.Parse(elements[4]));
		BindPointList.Add (elements[5]);
		BindPointAniIDList.Add (int.Parse(elements[6]));
		BindPointList.Add (elements[7]);
		BindPointAniIDList.Add (int.Parse(elements[8]));
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_MountBindPointProvider : DataInstance<Tab_MountBindPoint>
{
}

}
