using System;


namespace Shark
{
    /// <summary>
    /// TAB表数据类  兵器熔炼
    /// </summary>
	public class Tab_HunJiangRongLian : IDataUnit
	{
		/// <summary>
		/// 兵器ID
		/// </summary>
		public int Id = 0;
		/// <summary>
		/// 装备名字
		/// </summary>
		public string Name = null;
		/// <summary>
		/// 装备品质
		/// </summary>
		public int Quality = 0;
		/// <summary>
		/// 材料个数
		/// </summary>
		public int ItemCount = 0;
		/// <summary>
		/// 掉落包道具id（宝箱）
		/// </summary>
		public int DroBoxId = 0;
		/// <summary>
		/// 提示
		/// </summary>
		public string Tip = null;


		/// <summary>
		/// 读取数据表
		/// </summary>
		///<param name="dataRow">数据行文本</param>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Six columns: Id, Name, Quality, ItemCount, DroBoxId, Tip. Name and Tip are taken
				// as raw text, so empty cells give empty strings, while empty numeric cells throw.
				string[] s = dataRow.Split('\t');
				this.Id = int.Parse(s[0]);
				this.Name = s[1];
				this.Quality = int.Parse(s[2]);
				this.ItemCount = int.Parse(s[3]);
				this.DroBoxId = int.Parse(s[4]);
				this.Tip = s[5];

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
			// Id is not re-read here; Load already parsed it from the first column.
			string[] s = dataRow.Split('\t');
			this.Name = s[1];
			this.Quality = int.Parse(s[2]);
			this.ItemCount = int.Parse(s[3]);
			this.DroBoxId = int.Parse(s[4]);
			this.Tip = s[5];

			mIsInit = true;
			dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
