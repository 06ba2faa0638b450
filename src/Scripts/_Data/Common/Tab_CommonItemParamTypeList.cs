/*
 * Parses a row made of an id followed by thirty integer columns into one list, ParamTypeList,
 * whose index i holds column i+1. Load does the whole parse immediately unless
 * DataProvider.IsDelayLoad is set. In that case it stores the row and reads only the id, and Init
 * later splits the stored row, appends the thirty values and clears the stored text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_CommonItemParamTypeList : IDataUnit
{
	public int Id;
	public System.Collections.Generic.List<int> ParamTypeList = new System.Collections.Generic.List<int>();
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
			// The row needs at least 31 tab-separated fields. With fewer, param[n] throws
			// IndexOutOfRangeException at the first missing column, after the earlier values are
			// already appended. Fields past column 30 are ignored.
			string[] param = dataRow.Split('\t');
			Id = int.Parse(param[0]);
			// Example: a row starting "7\t3\t0\t…" yields Id 7, ParamTypeList[0] = 3 and
			// ParamTypeList[1] = 0. After a successful eager parse the list holds thirty entries.
			ParamTypeList.Add( int.Parse(param[1]));
			ParamTypeList.Add( int.Parse(param[2]));
			ParamTypeList.Add( int.Parse(param[3]));
			ParamTypeList.Add( int.Parse(param[4]));
			ParamTypeList.Add( int.Parse(param[5]));
			ParamTypeList.Add( int.Parse(param[6]));
			ParamTypeList.Add( int.Parse(param[7]));
			ParamTypeList.Add( int.Parse(param[8]));
			ParamTypeList.Add( int.Parse(param[9]));
			ParamTypeList.Add( int.Parse(param[10]));
			ParamTypeList.Add( int.Parse(param[11]));
			ParamTypeList.Add( int.Parse(param[12]));
			ParamTypeList.Add( int.Parse(param[13]));
			ParamTypeList.Add( int.Parse(param[14]));
			ParamTypeList.Add( int.Parse(param[15]));
			ParamTypeList.Add( int.Parse(param[16]));
			ParamTypeList.Add( int.Parse(param[17]));
			ParamTypeList.Add( int.Parse(param[18]));
			ParamTypeList.Add( int.Parse(param[19]));
			ParamTypeList.Add( int.Parse(param[20]));
			ParamTypeList.Add( int.Parse(param[21]));
			ParamTypeList.Add( int.Parse(param[22]));
			ParamTypeList.Add( int.Parse(param[23]));
			ParamTypeList.Add( int.Parse(param[24]));
			ParamTypeList.Add( int.Parse(param[25]));
			ParamTypeList.Add( int.Parse(param[26]));
			ParamTypeList.Add( int.Parse(param[27]));
			ParamTypeList.Add( int.Parse(param[28]));
			ParamTypeList.Add( int.Parse(param[29]));
			ParamTypeList.Add( int.Parse(param[30]));

			mIsInit = true;
		}
	}
	public int GetId(){ return Id;}
	private void Init()
	{
		string[] param = dataRow.Split('\t');
		// Delayed Load added nothing to the list, so this run leaves it with the same thirty
		// entries, in the same column order, that the eager path produces.
		ParamTypeList.Add( int.Parse(param[1]));
		ParamTypeList.Add( int.Parse(param[2]));
		ParamTypeList.Add( int.Parse(param[3]));
		ParamTypeList.Add( int.Parse(param[4]));
		ParamTypeList.Add( int.Parse(param[5]));
		ParamTypeList.Add( int.Parse(param[6]));
		ParamTypeList.Add( int.Parse(param[7]));
		ParamTypeList.Add( int.Parse(param[8]));
		ParamTypeList.Add( int.Parse(param[9]));
		ParamTypeList.Add( int.Parse(param[10]));
		ParamTypeList.Add( int.Parse(param[11]));
		ParamTypeList.Add( int.Parse(param[12]));
		ParamTypeList.Add( int.Parse(param[13]));
		ParamTypeList.Add( int.Parse(param[14]));
		ParamTypeList.Add( int.Parse(param[15]));
		ParamTypeList.Add( int.Parse(param[16]));
		ParamTypeList.Add( int.Parse(param[17]));
		ParamTypeList.Add( int.Parse(param[18]));
		ParamTypeList.Add( int.Parse(param[19]));
		ParamTypeList.Add( int.Parse(param[20]));
		ParamTypeList.Add( int.Parse(param[21]));
		ParamTypeList.Add( int.Parse(param[22]));
		ParamTypeList.Add( int.Parse(param[23]));
		ParamTypeList.Add( int.Parse(param[24]));
		ParamTypeList.Add( int.Parse(param[25]));
		ParamTypeList.Add( int.Parse(param[26]));
		ParamTypeList.Add( int.Parse(param[27]));
		ParamTypeList.Add( int.Parse(param[28]));
		ParamTypeList.Add( int.Parse(param[29]));
		ParamTypeList.Add( int.Parse(param[30]));

		mIsInit = true;
		dataRow = string.Empty;
	}

}
}
