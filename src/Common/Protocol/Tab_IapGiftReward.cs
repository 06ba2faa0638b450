/*
 * Parses an 18-column tab-separated row of the IAP gift content table: an ID, an RmbId, a refresh
 * type and a purchase limit, followed by seven item ID/count pairs in columns 4 to 17. Load parses
 * the whole row directly or, in delayed mode, keeps the row and only the ID. Init later finishes
 * the parse with the same column layout.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
    /// <summary>
    /// TAB表数据类  iap礼包之内容
    /// </summary>
	public class Tab_IapGiftReward : IDataUnit
	{
		/// <summary>
		/// 唯一id
		/// </summary>
		public int Id = 0;
		/// <summary>
		/// 奖励id
		/// </summary>
		public int RmbId = 0;
		/// <summary>
		/// 刷新时间 1永久 2每天 3每月 4活动期
		/// </summary>
		public int RefreshType = 0;
		/// <summary>
		/// 购买次数限制
		/// </summary>
		public int LimitValue = 0;
		/// <summary>
		/// 道具id集
		/// </summary>
		public List<int> ItemIdList = new List<int>();
		/// <summary>
		/// 道具数量集
		/// </summary>
		public List<int> ItemCountList = new List<int>();


		/// <summary>
		/// 读取数据表
		/// </summary>
		///<param name="dataRow">数据行文本</param>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Delayed mode parses only the leading ID; the other fields keep their defaults
				// until Init runs.
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] s = dataRow.Split('\t');
				this.Id = int.Parse(s[0]);
				this.RmbId = int.Parse(s[1]);
				// The value is stored as parsed with no range check, so any integer is accepted.
				this.RefreshType = int.Parse(s[2]);
				this.LimitValue = int.Parse(s[3]);
				// Item IDs and counts alternate: pair i sits in columns 4 + 2i (ID) and 5 + 2i
				// (count). For example, the third pair is columns 8 and 9. ItemIdList[i] therefore
				// matches ItemCountList[i], and each list ends with seven entries.
				this.ItemIdList.Add(int.Parse(s[4]));
				this.ItemCountList.Add(int.Parse(s[5]));
				this.ItemIdList.Add(int.Parse(s[6]));
				this.ItemCountList.Add(int.Parse(s[7]));
				this.ItemIdList.Add(int.Parse(s[8]));
				this.ItemCountList.Add(int.Parse(s[9]));
				this.ItemIdList.Add(int.Parse(s[10]));
				this.ItemCountList.Add(int.Parse(s[11]));
				this.ItemIdList.Add(int.Parse(s[12]));
				this.ItemCountList.Add(int.Parse(s[13]));
				this.ItemIdList.Add(int.Parse(s[14]));
				this.ItemCountList.Add(int.Parse(s[15]));
				this.ItemIdList.Add(int.Parse(s[16]));
				// Column 17 is the last one read, so a row needs at least 18 columns.
				this.ItemCountList.Add(int.Parse(s[17]));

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
			// Rebuilds the same pairs from the stored row. Column 0 is skipped because Load
			// already set Id.
			string[] s = dataRow.Split('\t');
			this.RmbId = int.Parse(s[1]);
			this.RefreshType = int.Parse(s[2]);
			this.LimitValue = int.Parse(s[3]);
			this.ItemIdList.Add(int.Parse(s[4]));
			this.ItemCountList.Add(int.Parse(s[5]));
			this.ItemIdList.Add(int.Parse(s[6]));
			this.ItemCountList.Add(int.Parse(s[7]));
			this.ItemIdList.Add(int.Parse(s[8]));
			this.ItemCountList.Add(int.Parse(s[9]));
			this.ItemIdList.Add(int.Parse(s[10]));
			this.ItemCountList.Add(int.Parse(s[11]));
			this.ItemIdList.Add(int.Parse(s[12]));
			this.ItemCountList.Add(int.Parse(s[13]));
			this.ItemIdList.Add(int.Parse(s[14]));
			this.ItemCountList.Add(int.Parse(s[15]));
			this.ItemIdList.Add(int.Parse(s[16]));
			this.ItemCountList.Add(int.Parse(s[17]));

			mIsInit = true;
			// Releases the stored row text once every column has been parsed.
			dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
