/*
 * Parses one tab-separated OptionType row into an Id, a Name and a nine-entry OptionList, and
 * declares a provider type with no members of its own, bound through DataInstance. Columns 2 to 10
 * are appended to OptionList in column order. Load does this at once, or, when delay loading is
 * on, parses only the Id and stores the row for Init.
 */
using System.Collections.Generic;
namespace Shark
{

public class Tab_OptionType : IDataUnit
{
	public int Id;
	public string Name;
	public List<int> OptionList = new List<int>();
	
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
			// A row with fewer than eleven columns throws IndexOutOfRangeException at the first
			// missing index. Columns past index 10 are ignored.
			OptionList.Add (int.Parse(elements[2]));
			OptionList.Add (int.Parse(elements[3]));
			OptionList.Add (int.Parse(elements[4]));
			OptionList.Add (int.Parse(elements[5]));
			OptionList.Add (int.Parse(elements[6]));
			OptionList.Add (int.Parse(elements[7]));
			OptionList.Add (int.Parse(elements[8]));
			OptionList.Add (int.Parse(elements[9]));
			OptionList.Add (int.Parse(elements[10]));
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
		OptionList.Add (int.Parse(elements[2]));
		OptionList.Add (int.Parse(elements[3]));
		OptionList.Add (int.Parse(elements[4]));
		OptionList.Add (int.Parse(elements[5]));
		OptionList.Add (int.Parse(elements[6]));
		OptionList.Add (int.Parse(elements[7]));
		OptionList.Add (int.Parse(elements[8]));
		OptionList.Add (int.Parse(elements[9]));
		OptionList.Add (int.Parse(elements[10]));
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_OptionTypeProvider : DataInstance<Tab_OptionType>
{
}

}
