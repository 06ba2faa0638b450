using System;


namespace Shark
{
    /// <summary>
    /// TAB表数据类  降临聚魂
    /// </summary>
	public class Tab_HunJiangJuHun : IDataUnit
	{
		/// <summary>
		/// 降临配置ID
		/// </summary>
		public int ID = 0;
		/// <summary>
		/// 神秘商人配置ID
		/// </summary>
		public int UnitId = 0;
		/// <summary>
		/// 商店商品ID
		/// </summary>
		public int ShopItemId = 0;
		/// <summary>
		/// 送物ID
		/// </summary>
		public int ItemId = 0;
		/// <summary>
		/// 送物数量
		/// </summary>
		public int ItemCount = 0;
		/// <summary>
		/// 掉落包道具id（宝箱）
		/// </summary>
		public int DropBoxItemId = 0;
		/// <summary>
		/// 客户端显示需要
		/// </summary>
		public int GetItemNum = 0;


		/// <summary>
		/// 读取数据表
		/// </summary>
		///<param name="dataRow">数据行文本</param>
		public void Load(string dataRow)
		{
			// With delay loading on, only the ID before the first tab is parsed now; the raw row
			// is kept so Init can fill the other columns later.
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// A row with no tab makes IndexOf return -1, and Substring then throws.
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Needs at least seven tab-separated columns; a missing column or a non-integer
				// cell throws.
				string[] s = dataRow.Split('\t');
				this.ID = int.Parse(s[0]);
				this.UnitId = int.Parse(s[1]);
				this.ShopItemId = int.Parse(s[2]);
				this.ItemId = int.Parse(s[3]);
				this.ItemCount = int.Parse(s[4]);
				this.DropBoxItemId = int.Parse(s[5]);
				this.GetItemNum = int.Parse(s[6]);

				mIsInit = true;
			}
		}

		/// <summary>
		/// 返回ID
		/// </summary>
		///<returns>ID</returns>
		public int GetId()
		{
			return ID;
		}

		///<summary>
		///延迟加载数据
		///</summary>
		void Init()
		{
			string[] s = dataRow.Split('\t');
			this.UnitId = int.Parse(s[1]);
			this.ShopItemId = int.Parse(s[2]);
			this.ItemId = int.Parse(s[3]);
			this.ItemCount = int.Parse(s[4]);
			this.DropBoxItemId = int.Parse(s[5]);
			this.GetItemNum = int.Parse(s[6]);

			mIsInit = true;
			dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
