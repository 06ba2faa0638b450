/*
 * Reads a twelve-column tab-separated reward row: an ID, five item ids, five counts and a drop box
 * id. Load parses it fully, or, under DataProvider.IsDelayLoad, stores it and parses only the ID,
 * and Init completes the rest later.
 */
using System.Collections.Generic;

namespace Shark {
	public class Tab_BattlefieldCampRew : IDataUnit{
		// ID
		public int ID;
		/// <summary>
		/// Ids come from columns 1 to 5 as a block and counts from columns 6 to 10, so
		/// ItemIdList[k] pairs with ItemNumList[k]: index 2 joins column 3 with column 8.
		/// </summary>
		public List<int> ItemIdList = new List<int>();
		public List<int> ItemNumList = new List<int>();
		// 掉落箱子ID
		public int DropBoxId;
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
			ItemIdList.Add( int.Parse(array[1]) );
			ItemIdList.Add( int.Parse(array[2]) );
			ItemIdList.Add( int.Parse(array[3]) );
			ItemIdList.Add( int.Parse(array[4]) );
			ItemIdList.Add( int.Parse(array[5]) );
			ItemNumList.Add( int.Parse(array[6]) );
			ItemNumList.Add( int.Parse(array[7]) );
			ItemNumList.Add( int.Parse(array[8]) );
			ItemNumList.Add( int.Parse(array[9]) );
			ItemNumList.Add( int.Parse(array[10]) );
			DropBoxId = int.Parse(array[11]);
			mIsInit = true;
		}
	
		public int GetId()
		{
			return this.ID;
		}

	private void Init()
		{
			// The lists are appended to and never cleared, so each instance takes one full parse.
			string[] array = dataRow.Split(new char[] { '\t' });
			ItemIdList.Add( int.Parse(array[1]) );
			ItemIdList.Add( int.Parse(array[2]) );
			ItemIdList.Add( int.Parse(array[3]) );
			ItemIdList.Add( int.Parse(array[4]) );
			ItemIdList.Add( int.Parse(array[5]) );
			ItemNumList.Add( int.Parse(array[6]) );
			ItemNumList.Add( int.Parse(array[7]) );
			ItemNumList.Add( int.Parse(array[8]) );
			ItemNumList.Add( int.Parse(array[9]) );
			ItemNumList.Add( int.Parse(array[10]) );
			DropBoxId = int.Parse(array[11]);
			mIsInit = true;
			dataRow = string.Empty;
		}
}
}
