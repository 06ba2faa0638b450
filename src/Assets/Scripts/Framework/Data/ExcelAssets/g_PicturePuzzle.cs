/*
 * Parses one tab-separated PicturePuzzle row, keyed by Level because GetId returns it, into three
 * int limits and three parallel picture lists, and declares a provider type with no members of its
 * own, bound through DataInstance. Columns 4 to 12 form three triples of picture string, width and
 * height, so one index across PictureList, PictureWidthList and PictureHeightList describes one
 * picture. Load does this at once, or, when delay loading is on, stores the row for Init.
 */
using System.Collections.Generic;
namespace Shark
{

public class Tab_PicturePuzzle : IDataUnit
{
	public int Level;
	public int TimeLinit;
	public int ViewLimit;
	public int ViewLimitRate;
	public List<string> PictureList = new List<string>();
	public List<int> PictureWidthList = new List<int>();
	public List<int> PictureHeightList = new List<int>();
	
 	public void Load(string dataRow)
	{
		if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			Level = int.Parse(dataRow.Substring(0, dataRow.IndexOf ('\t')));
		}
		else
		{
			string[] elements = dataRow.Split('\t');
			Level = int.Parse(elements[0]);
			TimeLinit = int.Parse(elements[1]);
			ViewLimit = int.Parse(elements[2]);
			ViewLimitRate = int.Parse(elements[3]);
			// For columns "a\t64\t32\tb\t...", index 0 is a with width 64 and height 32, and index
			// 1 starts with b.
			PictureList.Add (elements[4]);
			PictureWidthList.Add (int.Parse(elements[5]));
			PictureHeightList.Add (int.Parse(elements[6]));
			PictureList.Add (elements[7]);
			PictureWidthList.Add (int.Parse(elements[8]));
			PictureHeightList.Add (int.Parse(elements[9]));
			PictureList.Add (elements[10]);
			PictureWidthList.Add (int.Parse(elements[11]));
			PictureHeightList.Add (int.Parse(elements[12]));
			mIsInit = true;
		}
	}
	
  	public int GetId()
	{
		return Level;
	}

	private void Init()
	{
		string[] elements = dataRow.Split('\t');
		TimeLinit = int.Parse(elements[1]);
		ViewLimit = int.Parse(elements[2]);
		ViewLimitRate = int.Parse(elements[3]);
		PictureList.Add (elements[4]);
		PictureWidthList.Add (int.Parse(elements[5]));
		PictureHeightList.Add (int.Parse(elements[6]));
		PictureList.Add (elements[7]);
		PictureWidthList.Add (int.Parse(elements[8]));
		PictureHeightList.Add (int.Parse(elements[9]));
		PictureList.Add (elements[10]);
		PictureWidthList.Add (int.Parse(elements[11]));
		PictureHeightList.Add (int.Parse(elements[12]));
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_PicturePuzzleProvider : DataInstance<Tab_PicturePuzzle>
{
}

}
