/*
 * Reads a ten-column tab-separated level-up row: an Id, the total experience, the item and count
 * the step needs, and three attribute id/value pairs. Under DataProvider.IsDelayLoad, Load stores
 * the row and parses only the Id, and Init later parses columns 1 to 9.
 */
using System.Collections.Generic;

namespace Shark {
	public class Tab_BenYuanItemLevelUp : IDataUnit{
		public int Id;
		// 当前总经验
		public int Exp;
		// 升级所需道具ID
		public int ItemId;
		// 升级所需道具数量
		public int ItemCount;
		/// <summary>
		/// Alternating columns 4 to 9 fill both lists in step, so index 2 pairs column 8 with
		/// column 9.
		/// </summary>
		public List<int> AttrIdList = new List<int>();
		public List<int> AttrValueList = new List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// A blank or non-numeric first column makes int.Parse throw here.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] array = dataRow.Split(new char[] { '\t' });
			Id = int.Parse(array[0]);
			Exp = int.Parse(array[1]);
			ItemId = int.Parse(array[2]);
			ItemCount = int.Parse(array[3]);
			AttrIdList.Add( int.Parse(array[4]) );
			AttrValueList.Add( int.Parse(array[5]) );
			AttrIdList.Add( int.Parse(array[6]) );
			AttrValueList.Add( int.Parse(array[7]) );
			AttrIdList.Add( int.Parse(array[8]) );
			AttrValueList.Add( int.Parse(array[9]) );
			mIsInit = true;
		}
	
		public int GetId()
		{
			return this.Id;
		}

	private void Init()
		{
			string[] array = dataRow.Split(new char[] { '\t' });
			Exp = int.Parse(array[1]);
			ItemId = int.Parse(array[2]);
			ItemCount = int.Parse(array[3]);
			AttrIdList.Add( int.Parse(array[4]) );
			AttrValueList.Add( int.Parse(array[5]) );
			AttrIdList.Add( int.Parse(array[6]) );
			AttrValueList.Add( int.Parse(array[7]) );
			AttrIdList.Add( int.Parse(array[8]) );
			AttrValueList.Add( int.Parse(array[9]) );
			mIsInit = true;
			dataRow = string.Empty;
		}
}
}
