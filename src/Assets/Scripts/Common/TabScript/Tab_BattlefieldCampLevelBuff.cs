/*
 * Turns a fourteen-column tab-separated row into a camp level buff record: an ID, a building count
 * and three lists of four entries each. With DataProvider.IsDelayLoad set, Load keeps the raw row
 * and parses only the ID. The lists then stay empty until Init parses the rest and clears the row.
 */
using System.Collections.Generic;

namespace Shark {
	public class Tab_BattlefieldCampLevelBuff : IDataUnit{
		// 增益ID
		public int ID;
		// 建筑数量
		public int BuildNum;
		/// <summary>
		/// Takes columns 2 to 5 in order; DelBufList takes columns 6 to 9.
		/// </summary>
		public List<int> IncPercentBufList = new List<int>();
		public List<int> DelBufList = new List<int>();
		/// <summary>
		/// Columns 10 to 13 are kept as raw text, so an empty column becomes an empty string rather
		/// than an error.
		/// </summary>
		public List<string> BuffAddList = new List<string>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] array = dataRow.Split(new char[] { '\t' });
			ID = int.Parse(array[0]);
			BuildNum = int.Parse(array[1]);
			IncPercentBufList.Add( int.Parse(array[2]) );
			IncPercentBufList.Add( int.Parse(array[3]) );
			IncPercentBufList.Add( int.Parse(array[4]) );
			IncPercentBufList.Add( int.Parse(array[5]) );
			DelBufList.Add( int.Parse(array[6]) );
			DelBufList.Add( int.Parse(array[7]) );
			DelBufList.Add( int.Parse(array[8]) );
			DelBufList.Add( int.Parse(array[9]) );
			BuffAddList.Add( array[10] );
			BuffAddList.Add( array[11] );
			BuffAddList.Add( array[12] );
			BuffAddList.Add( array[13] );
			mIsInit = true;
		}
	
		public int GetId()
		{
			return this.ID;
		}

	private void Init()
		{
			string[] array = dataRow.Split(new char[] { '\t' });
			BuildNum = int.Parse(array[1]);
			IncPercentBufList.Add( int.Parse(array[2]) );
			IncPercentBufList.Add( int.Parse(array[3]) );
			IncPercentBufList.Add( int.Parse(array[4]) );
			IncPercentBufList.Add( int.Parse(array[5]) );
			DelBufList.Add( int.Parse(array[6]) );
			DelBufList.Add( int.Parse(array[7]) );
			DelBufList.Add( int.Parse(array[8]) );
			DelBufList.Add( int.Parse(array[9]) );
			BuffAddList.Add( array[10] );
			BuffAddList.Add( array[11] );
			BuffAddList.Add( array[12] );
			BuffAddList.Add( array[13] );
			mIsInit = true;
			dataRow = string.Empty;
		}
}
}
