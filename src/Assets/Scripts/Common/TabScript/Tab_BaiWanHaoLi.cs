/*
 * Parses an eight-column tab-separated row into reward fields and two item id/count pairs. It
 * parses at once, or, under DataProvider.IsDelayLoad, keeps the row and parses only the leading Id
 * until Init runs.
 */
using System.Collections.Generic;

namespace Shark {
	public class Tab_BaiWanHaoLi : IDataUnit{
		// Id
		public int Id;
		// 奖励类型
		public int type;
		// 战姬等级
		public int charLv;
		// 道具显示
		public int RewardShowItemId;
		/// <summary>
		/// Filled in step with RewardItemNumList from columns 4/5 and then 6/7, so index 0 pairs
		/// column 4 with column 5.
		/// </summary>
		public List<int> RewardItemIdList = new List<int>();
		public List<int> RewardItemNumList = new List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] array = dataRow.Split(new char[] { '\t' });
			Id = int.Parse(array[0]);
			type = int.Parse(array[1]);
			charLv = int.Parse(array[2]);
			RewardShowItemId = int.Parse(array[3]);
			RewardItemIdList.Add( int.Parse(array[4]) );
			RewardItemNumList.Add( int.Parse(array[5]) );
			RewardItemIdList.Add( int.Parse(array[6]) );
			RewardItemNumList.Add( int.Parse(array[7]) );
			mIsInit = true;
		}
	
		public int GetId()
		{
			return this.Id;
		}

	private void Init()
		{
			// Init skips column 0 because Load already set Id from it.
			string[] array = dataRow.Split(new char[] { '\t' });
			type = int.Parse(array[1]);
			charLv = int.Parse(array[2]);
			RewardShowItemId = int.Parse(array[3]);
			RewardItemIdList.Add( int.Parse(array[4]) );
			RewardItemNumList.Add( int.Parse(array[5]) );
			RewardItemIdList.Add( int.Parse(array[6]) );
			RewardItemNumList.Add( int.Parse(array[7]) );
			mIsInit = true;
			dataRow = string.Empty;
		}
}
}
