/*
 * Builds an item definition from a twenty-column tab-separated row. It holds name and icon text,
 * quality, component, step, star and level numbers, three attribute id/value pairs, and a cost,
 * path, description, drop model and sell price. Load parses every column at once unless
 * DataProvider.IsDelayLoad is set; then only the leading Id is parsed and the row is kept for
 * Init. Until that full parse runs, the string fields stay null and the numbers stay zero.
 */
using System.Collections.Generic;

namespace Shark {
	public class Tab_BenYuanItemBase : IDataUnit{
		public int Id;
		// 道具名称
		public string Name;
		// 图标
		public string Icon;
		// 品质
		public int Quality;
		// 组件类型
		public int Component;
		// 阶
		public int Step;
		// 星级
		public int StarCount;
		// 重要等级
		public int Exp;
		// 最高等级
		public int MaxLevel;
		/// <summary>
		/// Filled in step from alternating columns 9 to 14: column 11 goes to AttrIdList[1] and
		/// column 12 to AttrValueList[1].
		/// </summary>
		public List<int> AttrIdList = new List<int>();
		public List<int> AttrValueList = new List<int>();
		// 消费翻倍
		public int DoubleCost;
		public int GetPathID;
		public string ItemDesc;
		public string DropModle;
		public int SellPrice;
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
			Name = array[1];
			Icon = array[2];
			Quality = int.Parse(array[3]);
			Component = int.Parse(array[4]);
			Step = int.Parse(array[5]);
			StarCount = int.Parse(array[6]);
			Exp = int.Parse(array[7]);
			MaxLevel = int.Parse(array[8]);
			AttrIdList.Add( int.Parse(array[9]) );
			AttrValueList.Add( int.Parse(array[10]) );
			AttrIdList.Add( int.Parse(array[11]) );
			AttrValueList.Add( int.Parse(array[12]) );
			AttrIdList.Add( int.Parse(array[13]) );
			AttrValueList.Add( int.Parse(array[14]) );
			DoubleCost = int.Parse(array[15]);
			GetPathID = int.Parse(array[16]);
			// Text columns are stored as they are; only the number columns can throw on bad input.
			ItemDesc = array[17];
			DropModle = array[18];
			SellPrice = int.Parse(array[19]);
			mIsInit = true;
		}
	
		public int GetId()
		{
			return this.Id;
		}

	private void Init()
		{
			string[] array = dataRow.Split(new char[] { '\t' });
			Name = array[1];
			Icon = array[2];
			Quality = int.Parse(array[3]);
			Component = int.Parse(array[4]);
			Step = int.Parse(array[5]);
			StarCount = int.Parse(array[6]);
			Exp = int.Parse(array[7]);
			MaxLevel = int.Parse(array[8]);
			AttrIdList.Add( int.Parse(array[9]) );
			AttrValueList.Add( int.Parse(array[10]) );
			AttrIdList.Add( int.Parse(array[11]) );
			AttrValueList.Add( int.Parse(array[12]) );
			AttrIdList.Add( int.Parse(array[13]) );
			AttrValueList.Add( int.Parse(array[14]) );
			DoubleCost = int.Parse(array[15]);
			GetPathID = int.Parse(array[16]);
			ItemDesc = array[17];
			DropModle = array[18];
			SellPrice = int.Parse(array[19]);
			mIsInit = true;
			dataRow = string.Empty;
		}
}
}
