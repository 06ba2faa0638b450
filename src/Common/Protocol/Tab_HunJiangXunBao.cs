/*
 * Turns one tab-separated row of the treasure-hunt table into a record of 42 columns: eleven
 * scalar ints, fifteen item IDs, fifteen item counts and a final fixed drop box. Load either
 * parses every column at once or, when DataProvider.IsDelayLoad is set, keeps the raw row and
 * parses only column 0. In that case Init later parses columns 1 to 41 from the stored text and
 * then releases it. Load and Init repeat the same column layout, so any change to the table must
 * be made in both.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
    /// <summary>
    /// TAB表数据类  寻宝
    /// </summary>
	public class Tab_HunJiangXunBao : IDataUnit
	{
		/// <summary>
		/// 配置表ID----可由预设常量表动态浮动的配置表类型id
		/// </summary>
		public int Id = 0;
		/// <summary>
		/// 单掉落包id集
		/// </summary>
		public int HighDropBox = 0;
		/// <summary>
		/// 多掉落包id集
		/// </summary>
		public int LowDropBox = 0;
		/// <summary>
		/// 默认寻宝时间（秒）
		/// </summary>
		public int LowTime = 0;
		/// <summary>
		/// 全服寻宝时间
		/// </summary>
		public int HighTime = 0;
		/// <summary>
		/// 寻宝基础随机目标
		/// </summary>
		public int BaseRandom = 0;
		/// <summary>
		/// 寻宝随机递增数
		/// </summary>
		public int AddRandom = 0;
		/// <summary>
		/// 消耗pageId
		/// </summary>
		public int PageId = 0;
		/// <summary>
		/// 消耗物品
		/// </summary>
		public int ShopItemId = 0;
		/// <summary>
		/// 所需兵符id
		/// </summary>
		public int NeedItemId = 0;
		/// <summary>
		/// 寻宝获得金币
		/// </summary>
		public int TreasureAddMoney = 0;
		/// <summary>
		/// 道具id集
		/// </summary>
		public List<int> ItemIDList = new List<int>();
		/// <summary>
		/// 道具num集
		/// </summary>
		public List<int> ItemNumList = new List<int>();
		/// <summary>
		/// 固定产出宝箱池
		/// </summary>
		public int FixedDropBox = 0;


		/// <summary>
		/// 读取数据表
		/// </summary>
		///<param name="dataRow">数据行文本</param>
		public void Load(string dataRow)
		{
			// In delayed mode the row is kept in dataRow so Init can split it later. Only the ID
			// is parsed now, so GetId already returns the right value before the other columns are
			// read.
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is the text before the first tab; for example "1001\t5\t..." gives 1001.
				// A row with no tab makes IndexOf return -1 and Substring throw
				// ArgumentOutOfRangeException.
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Split keeps empty fields, so an empty cell yields "" and int.Parse throws
				// FormatException. A row with fewer than 42 columns throws
				// IndexOutOfRangeException at the first missing index.
				string[] s = dataRow.Split('\t');
				this.Id = int.Parse(s[0]);
				this.HighDropBox = int.Parse(s[1]);
				this.LowDropBox = int.Parse(s[2]);
				this.LowTime = int.Parse(s[3]);
				this.HighTime = int.Parse(s[4]);
				this.BaseRandom = int.Parse(s[5]);
				this.AddRandom = int.Parse(s[6]);
				this.PageId = int.Parse(s[7]);
				this.ShopItemId = int.Parse(s[8]);
				this.NeedItemId = int.Parse(s[9]);
				this.TreasureAddMoney = int.Parse(s[10]);
				// Columns 11 to 25 are appended to ItemIDList in order, so ItemIDList[i] comes
				// from column 11 + i.
				this.ItemIDList.Add(int.Parse(s[11]));
				this.ItemIDList.Add(int.Parse(s[12]));
				this.ItemIDList.Add(int.Parse(s[13]));
				this.ItemIDList.Add(int.Parse(s[14]));
				this.ItemIDList.Add(int.Parse(s[15]));
				this.ItemIDList.Add(int.Parse(s[16]));
				this.ItemIDList.Add(int.Parse(s[17]));
				this.ItemIDList.Add(int.Parse(s[18]));
				this.ItemIDList.Add(int.Parse(s[19]));
				this.ItemIDList.Add(int.Parse(s[20]));
				this.ItemIDList.Add(int.Parse(s[21]));
				this.ItemIDList.Add(int.Parse(s[22]));
				this.ItemIDList.Add(int.Parse(s[23]));
				this.ItemIDList.Add(int.Parse(s[24]));
				this.ItemIDList.Add(int.Parse(s[25]));
				// Columns 26 to 40 fill ItemNumList, so ItemNumList[i] is column 26 + i, fifteen
				// columns after its matching ItemIDList[i]. For example, the third item's ID is
				// column 13 and its count is column 28.
				this.ItemNumList.Add(int.Parse(s[26]));
				this.ItemNumList.Add(int.Parse(s[27]));
				this.ItemNumList.Add(int.Parse(s[28]));
				this.ItemNumList.Add(int.Parse(s[29]));
				this.ItemNumList.Add(int.Parse(s[30]));
				this.ItemNumList.Add(int.Parse(s[31]));
				this.ItemNumList.Add(int.Parse(s[32]));
				this.ItemNumList.Add(int.Parse(s[33]));
				this.ItemNumList.Add(int.Parse(s[34]));
				this.ItemNumList.Add(int.Parse(s[35]));
				this.ItemNumList.Add(int.Parse(s[36]));
				this.ItemNumList.Add(int.Parse(s[37]));
				this.ItemNumList.Add(int.Parse(s[38]));
				this.ItemNumList.Add(int.Parse(s[39]));
				this.ItemNumList.Add(int.Parse(s[40]));
				// Column 41 is the last one read; any further columns are ignored.
				this.FixedDropBox = int.Parse(s[41]);

				// Marks the record as fully parsed, the same state Init leaves behind.
				mIsInit = true;
			}
		}

		/// <summary>
		/// 返回ID
		/// </summary>
		///<returns>ID</returns>
		public int GetId()
		{
			return Id;
		}

		///<summary>
		///延迟加载数据
		///</summary>
		void Init()
		{
			// Splits the row kept by Load. Column 0 is skipped because Load already parsed Id.
			string[] s = dataRow.Split('\t');
			this.HighDropBox = int.Parse(s[1]);
			this.LowDropBox = int.Parse(s[2]);
			this.LowTime = int.Parse(s[3]);
			this.HighTime = int.Parse(s[4]);
			this.BaseRandom = int.Parse(s[5]);
			this.AddRandom = int.Parse(s[6]);
			this.PageId = int.Parse(s[7]);
			this.ShopItemId = int.Parse(s[8]);
			this.NeedItemId = int.Parse(s[9]);
			this.TreasureAddMoney = int.Parse(s[10]);
			// Uses the same mapping as Load: item IDs come from columns 11 to 25 and counts from
			// columns 26 to 40.
			this.ItemIDList.Add(int.Parse(s[11]));
			this.ItemIDList.Add(int.Parse(s[12]));
			this.ItemIDList.Add(int.Parse(s[13]));
			this.ItemIDList.Add(int.Parse(s[14]));
			this.ItemIDList.Add(int.Parse(s[15]));
			this.ItemIDList.Add(int.Parse(s[16]));
			this.ItemIDList.Add(int.Parse(s[17]));
			this.ItemIDList.Add(int.Parse(s[18]));
			this.ItemIDList.Add(int.Parse(s[19]));
			this.ItemIDList.Add(int.Parse(s[20]));
			this.ItemIDList.Add(int.Parse(s[21]));
			this.ItemIDList.Add(int.Parse(s[22]));
			this.ItemIDList.Add(int.Parse(s[23]));
			this.ItemIDList.Add(int.Parse(s[24]));
			this.ItemIDList.Add(int.Parse(s[25]));
			this.ItemNumList.Add(int.Parse(s[26]));
			this.ItemNumList.Add(int.Parse(s[27]));
			this.ItemNumList.Add(int.Parse(s[28]));
			this.ItemNumList.Add(int.Parse(s[29]));
			this.ItemNumList.Add(int.Parse(s[30]));
			this.ItemNumList.Add(int.Parse(s[31]));
			this.ItemNumList.Add(int.Parse(s[32]));
			this.ItemNumList.Add(int.Parse(s[33]));
			this.ItemNumList.Add(int.Parse(s[34]));
			this.ItemNumList.Add(int.Parse(s[35]));
			this.ItemNumList.Add(int.Parse(s[36]));
			this.ItemNumList.Add(int.Parse(s[37]));
			this.ItemNumList.Add(int.Parse(s[38]));
			this.ItemNumList.Add(int.Parse(s[39]));
			this.ItemNumList.Add(int.Parse(s[40]));
			this.FixedDropBox = int.Parse(s[41]);

			mIsInit = true;
			// Clearing dataRow drops the reference to the stored row text once all its columns are
			// parsed.
			dataRow = string.Empty;
		}
		/// <summary>
		/// Holds the raw row only in delayed mode, between Load and Init; otherwise it stays empty.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
