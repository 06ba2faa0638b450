/*
 * Maps one tab-separated table row to a bag treasure record: an ID, a type, limit values, two
 * parameters and seven item id/count pairs. Load parses every column at once, or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and parses only the leading ID so GetId works
 * straight away. Init finishes a delayed parse from the kept row and then releases it.
 */
using System.Collections.Generic;

namespace Shark {
	public class Tab_BagTreasure : IDataUnit{
		// ID
		public int ID;
		// 类型
		public int BagType;
		/// <summary>
		/// Takes columns 2 and 3, in that order.
		/// </summary>
		public List<int> ParamList = new List<int>();
		// 是否绑定
		public bool IsBanding;
		// 开启限制类型
		public int LimitType;
		// Vip等级限制
		public int VipLimit;
		// 战姬品阶限制
		public int LevelLimit;
		/// <summary>
		/// ItemList and ItemNumList are filled in step from alternating columns 8 to 21, so equal
		/// indexes pair up: column 10 goes to ItemList[1] and column 11 to ItemNumList[1].
		/// </summary>
		public List<int> ItemList = new List<int>();
		public List<int> ItemNumList = new List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed. A row with no tab makes IndexOf
				// return -1, and then Substring throws.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] array = dataRow.Split(new char[] { '\t' });
			ID = int.Parse(array[0]);
			BagType = int.Parse(array[1]);
			ParamList.Add( int.Parse(array[2]) );
			ParamList.Add( int.Parse(array[3]) );
			// Matches TRUE in any letter case; any other text, such as 1, gives false.
			IsBanding = array[4].ToUpper().Equals("TRUE");
			LimitType = int.Parse(array[5]);
			VipLimit = int.Parse(array[6]);
			LevelLimit = int.Parse(array[7]);
			ItemList.Add( int.Parse(array[8]) );
			ItemNumList.Add( int.Parse(array[9]) );
			ItemList.Add( int.Parse(array[10]) );
			ItemNumList.Add( int.Parse(array[11]) );
			ItemList.Add( int.Parse(array[12]) );
			ItemNumList.Add( int.Parse(array[13]) );
			ItemList.Add( int.Parse(array[14]) );
			ItemNumList.Add( int.Parse(array[15]) );
			ItemList.Add( int.Parse(array[16]) );
			ItemNumList.Add( int.Parse(array[17]) );
			ItemList.Add( int.Parse(array[18]) );
			ItemNumList.Add( int.Parse(array[19]) );
			ItemList.Add( int.Parse(array[20]) );
			ItemNumList.Add( int.Parse(array[21]) );
			mIsInit = true;
		}
	
		public int GetId()
		{
			return this.ID;
		}

	private void Init()
		{
			string[] array = dataRow.Split(new char[] { '\t' });
			BagType = int.Parse(array[1]);
			ParamList.Add( int.Parse(array[2]) );
			ParamList.Add( int.Parse(array[3]) );
			IsBanding = array[4].ToUpper().Equals("TRUE");
			LimitType = int.Parse(array[5]);
			VipLimit = int.Parse(array[6]);
			LevelLimit = int.Parse(array[7]);
			ItemList.Add( int.Parse(array[8]) );
			ItemNumList.Add( int.Parse(array[9]) );
			ItemList.Add( int.Parse(array[10]) );
			ItemNumList.Add( int.Parse(array[11]) );
			ItemList.Add( int.Parse(array[12]) );
			ItemNumList.Add( int.Parse(array[13]) );
			ItemList.Add( int.Parse(array[14]) );
			ItemNumList.Add( int.Parse(array[15]) );
			ItemList.Add( int.Parse(array[16]) );
			ItemNumList.Add( int.Parse(array[17]) );
			ItemList.Add( int.Parse(array[18]) );
			ItemNumList.Add( int.Parse(array[19]) );
			ItemList.Add( int.Parse(array[20]) );
			ItemNumList.Add( int.Parse(array[21]) );
			mIsInit = true;
			// Once every field is set the raw row is no longer needed, so it is cleared.
			dataRow = string.Empty;
		}
}
}
