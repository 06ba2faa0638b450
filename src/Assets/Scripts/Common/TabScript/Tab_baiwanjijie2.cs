/*
 * Holds one row of a twenty-nine-column tab-separated table with the same layout as
 * Tab_baiwanjijie. The columns are an ID, a resource number, six item ids, one max entry, six name
 * strings, six UI info ids, six parameter ids, Combat and ParmSec. Index k in the four six-entry
 * lists comes from columns 2+k, 9+k, 15+k and 21+k, so index 0 reads columns 2, 9, 15 and 21. Load
 * parses the whole row unless DataProvider.IsDelayLoad is set; then it reads only the ID and
 * stores the row for Init.
 */
using System.Collections.Generic;

namespace Shark {
	public class Tab_baiwanjijie2 : IDataUnit{
		// 编号
		public int ID;
		public int ResPath;
		public List<int> ItemIdList = new List<int>();
		public List<int> MaxIiemList = new List<int>();
		/// <summary>
		/// Name entries stay as text, so an empty column gives an empty string, not an exception.
		/// </summary>
		public List<string> NameIdList = new List<string>();
		/// <summary>
		/// Takes columns 15 to 20; ParamIdList follows with columns 21 to 26.
		/// </summary>
		public List<int> UiInfoIdList = new List<int>();
		public List<int> ParamIdList = new List<int>();
		public int Combat;
		/// <summary>
		/// Comes from column 28, the final one parsed.
		/// </summary>
		public int ParmSec;
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Reading only up to the first tab lets GetId work before the full parse.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] array = dataRow.Split(new char[] { '\t' });
			ID = int.Parse(array[0]);
			ResPath = int.Parse(array[1]);
			ItemIdList.Add( int.Parse(array[2]) );
			ItemIdList.Add( int.Parse(array[3]) );
			ItemIdList.Add( int.Parse(array[4]) );
			ItemIdList.Add( int.Parse(array[5]) );
			ItemIdList.Add( int.Parse(array[6]) );
			ItemIdList.Add( int.Parse(array[7]) );
			MaxIiemList.Add( int.Parse(array[8]) );
			NameIdList.Add( array[9] );
			NameIdList.Add( array[10] );
			NameIdList.Add( array[11] );
			NameIdList.Add( array[12] );
			NameIdList.Add( array[13] );
			NameIdList.Add( array[14] );
			UiInfoIdList.Add( int.Parse(array[15]) );
			UiInfoIdList.Add( int.Parse(array[16]) );
			UiInfoIdList.Add( int.Parse(array[17]) );
			UiInfoIdList.Add( int.Parse(array[18]) );
			UiInfoIdList.Add( int.Parse(array[19]) );
			UiInfoIdList.Add( int.Parse(array[20]) );
			ParamIdList.Add( int.Parse(array[21]) );
			ParamIdList.Add( int.Parse(array[22]) );
			ParamIdList.Add( int.Parse(array[23]) );
			ParamIdList.Add( int.Parse(array[24]) );
			ParamIdList.Add( int.Parse(array[25]) );
			ParamIdList.Add( int.Parse(array[26]) );
			Combat = int.Parse(array[27]);
			ParmSec = int.Parse(array[28]);
			mIsInit = true;
		}
	
		public int GetId()
		{
			return this.ID;
		}

	private void Init()
		{
			// Column 0 is skipped because Load has already parsed the ID.
			string[] array = dataRow.Split(new char[] { '\t' });
			ResPath = int.Parse(array[1]);
			ItemIdList.Add( int.Parse(array[2]) );
			ItemIdList.Add( int.Parse(array[3]) );
			ItemIdList.Add( int.Parse(array[4]) );
			ItemIdList.Add( int.Parse(array[5]) );
			ItemIdList.Add( int.Parse(array[6]) );
			ItemIdList.Add( int.Parse(array[7]) );
			MaxIiemList.Add( int.Parse(array[8]) );
			NameIdList.Add( array[9] );
			NameIdList.Add( array[10] );
			NameIdList.Add( array[11] );
			NameIdList.Add( array[12] );
			NameIdList.Add( array[13] );
			NameIdList.Add( array[14] );
			UiInfoIdList.Add( int.Parse(array[15]) );
			UiInfoIdList.Add( int.Parse(array[16]) );
			UiInfoIdList.Add( int.Parse(array[17]) );
			UiInfoIdList.Add( int.Parse(array[18]) );
			UiInfoIdList.Add( int.Parse(array[19]) );
			UiInfoIdList.Add( int.Parse(array[20]) );
			ParamIdList.Add( int.Parse(array[21]) );
			ParamIdList.Add( int.Parse(array[22]) );
			ParamIdList.Add( int.Parse(array[23]) );
			ParamIdList.Add( int.Parse(array[24]) );
			ParamIdList.Add( int.Parse(array[25]) );
			ParamIdList.Add( int.Parse(array[26]) );
			Combat = int.Parse(array[27]);
			ParmSec = int.Parse(array[28]);
			mIsInit = true;
			dataRow = string.Empty;
		}
}
}
