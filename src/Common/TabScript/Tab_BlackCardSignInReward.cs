/*
 * Parses a nine-column tab-separated sign-in reward row: an ID, a type, a day count, two item
 * id/count pairs, and a full-attendance item and count. Load does this at once, or, under
 * DataProvider.IsDelayLoad, stores the row and parses only the ID, and Init parses the rest later.
 */
using System.Collections.Generic;

namespace Shark {
	public class Tab_BlackCardSignInReward : IDataUnit{
		// 编号
		public int ID;
		// 分类
		public int Type;
		// 签到天数
		public int Days;
		/// <summary>
		/// Filled in step from columns 3/4 and 5/6, so index 1 pairs column 5 with column 6.
		/// </summary>
		public List<int> ItemIDList = new List<int>();
		public List<int> ItemNumList = new List<int>();
		// 全勤奖励道具ID
		public int TotalItemID;
		// 全勤奖励道具数量
		public int TotalItemNum;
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
			Type = int.Parse(array[1]);
			Days = int.Parse(array[2]);
			ItemIDList.Add( int.Parse(array[3]) );
			ItemNumList.Add( int.Parse(array[4]) );
			ItemIDList.Add( int.Parse(array[5]) );
			ItemNumList.Add( int.Parse(array[6]) );
			TotalItemID = int.Parse(array[7]);
			TotalItemNum = int.Parse(array[8]);
			mIsInit = true;
		}
	
		public int GetId()
		{
			return this.ID;
		}

	private void Init()
		{
			string[] array = dataRow.Split(new char[] { '\t' });
			Type = int.Parse(array[1]);
			Days = int.Parse(array[2]);
			ItemIDList.Add( int.Parse(array[3]) );
			ItemNumList.Add( int.Parse(array[4]) );
			ItemIDList.Add( int.Parse(array[5]) );
			ItemNumList.Add( int.Parse(array[6]) );
			TotalItemID = int.Parse(array[7]);
			TotalItemNum = int.Parse(array[8]);
			// Init sets the same flag that Load sets after an eager parse.
			mIsInit = true;
			dataRow = string.Empty;
		}
}
}
