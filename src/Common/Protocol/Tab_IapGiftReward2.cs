/*
 * Parses a 26-column tab-separated row of the gift pack 2 content table. Columns 1 to 8 hold
 * scalar settings and display strings, columns 9 to 18 five item ID/count pairs, columns 19 to 24
 * three activation-gift ID/count pairs, and column 25 the pack name. Load either parses the whole
 * row or, with DataProvider.IsDelayLoad set, stores the row and parses only the ID. Init then
 * finishes the parse using the same layout.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
    /// <summary>
    /// TAB表数据类  功能礼包2之内容
    /// </summary>
	public class Tab_IapGiftReward2 : IDataUnit
	{
		/// <summary>
		/// 唯一id
		/// </summary>
		public int Id = 0;
		/// <summary>
		/// 奖励id
		/// </summary>
		public string Des2c = null;
		/// <summary>
		/// 刷新时间 1永久 2每天 3每周4每月 6开启时间循环
		/// </summary>
		public int RefreshType = 0;
		/// <summary>
		/// 刷新时间周期
		/// </summary>
		public int related = 0;
		/// <summary>
		/// 购买次数限制
		/// </summary>
		public int LimitValue = 0;
		/// <summary>
		/// 客户端武将显示模型id
		/// </summary>
		public int showModel = 0;
		/// <summary>
		/// 客户端武将信息表id
		/// </summary>
		public int infor = 0;
		/// <summary>
		/// 客户端武将技能显示-主动------后接秒回合间隔
		/// </summary>
		public string showPassiveSkillMain = null;
		/// <summary>
		/// 客户端技能显示-被动
		/// </summary>
		public string showPassiveSkillMinor = null;
		/// <summary>
		/// 道具id集
		/// </summary>
		public List<int> ItemIdList = new List<int>();
		/// <summary>
		/// 道具数量集
		/// </summary>
		public List<int> ItemCountList = new List<int>();
		/// <summary>
		/// 激活赠送
		/// </summary>
		public List<int> DailyItemIdList = new List<int>();
		/// <summary>
		/// 激活赠送个数
		/// </summary>
		public List<int> DailyItemCountList = new List<int>();
		/// <summary>
		/// 客户端礼包名称
		/// </summary>
		public string name = null;


		/// <summary>
		/// 读取数据表
		/// </summary>
		///<param name="dataRow">数据行文本</param>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed; a row with no tab makes Substring
				// throw.
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] s = dataRow.Split('\t');
				this.Id = int.Parse(s[0]);
				// Des2c, the two skill display strings and name are taken as raw cell text, so an
				// empty cell gives an empty string rather than an error.
				this.Des2c = s[1];
				this.RefreshType = int.Parse(s[2]);
				this.related = int.Parse(s[3]);
				this.LimitValue = int.Parse(s[4]);
				this.showModel = int.Parse(s[5]);
				this.infor = int.Parse(s[6]);
				// These skill display strings are stored unparsed; any inner format is left to the
				// code that reads them.
				this.showPassiveSkillMain = s[7];
				this.showPassiveSkillMinor = s[8];
				// Pairs alternate ID then count: pair i uses columns 9 + 2i and 10 + 2i. For
				// example, the last pair (i = 4) is columns 17 and 18.
				this.ItemIdList.Add(int.Parse(s[9]));
				this.ItemCountList.Add(int.Parse(s[10]));
				this.ItemIdList.Add(int.Parse(s[11]));
				this.ItemCountList.Add(int.Parse(s[12]));
				this.ItemIdList.Add(int.Parse(s[13]));
				this.ItemCountList.Add(int.Parse(s[14]));
				this.ItemIdList.Add(int.Parse(s[15]));
				this.ItemCountList.Add(int.Parse(s[16]));
				this.ItemIdList.Add(int.Parse(s[17]));
				this.ItemCountList.Add(int.Parse(s[18]));
				// The three activation gifts follow the same alternation from column 19: pair j is
				// columns 19 + 2j and 20 + 2j, ending at columns 23 and 24.
				this.DailyItemIdList.Add(int.Parse(s[19]));
				this.DailyItemCountList.Add(int.Parse(s[20]));
				this.DailyItemIdList.Add(int.Parse(s[21]));
				this.DailyItemCountList.Add(int.Parse(s[22]));
				this.DailyItemIdList.Add(int.Parse(s[23]));
				this.DailyItemCountList.Add(int.Parse(s[24]));
				// Column 25 is the last one read, so the row needs at least 26 columns.
				this.name = s[25];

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
			// Uses the same column mapping as Load, except that column 0 is skipped.
			string[] s = dataRow.Split('\t');
			this.Des2c = s[1];
			this.RefreshType = int.Parse(s[2]);
			this.related = int.Parse(s[3]);
			this.LimitValue = int.Parse(s[4]);
			this.showModel = int.Parse(s[5]);
			this.infor = int.Parse(s[6]);
			this.showPassiveSkillMain = s[7];
			this.showPassiveSkillMinor = s[8];
			this.ItemIdList.Add(int.Parse(s[9]));
			this.ItemCountList.Add(int.Parse(s[10]));
			this.ItemIdList.Add(int.Parse(s[11]));
			this.ItemCountList.Add(int.Parse(s[12]));
			this.ItemIdList.Add(int.Parse(s[13]));
			this.ItemCountList.Add(int.Parse(s[14]));
			this.ItemIdList.Add(int.Parse(s[15]));
			this.ItemCountList.Add(int.Parse(s[16]));
			this.ItemIdList.Add(int.Parse(s[17]));
			this.ItemCountList.Add(int.Parse(s[18]));
			this.DailyItemIdList.Add(int.Parse(s[19]));
			this.DailyItemCountList.Add(int.Parse(s[20]));
			this.DailyItemIdList.Add(int.Parse(s[21]));
			this.DailyItemCountList.Add(int.Parse(s[22]));
			this.DailyItemIdList.Add(int.Parse(s[23]));
			this.DailyItemCountList.Add(int.Parse(s[24]));
			this.name = s[25];

			mIsInit = true;
			// Drops the stored row text once its fields are filled.
			dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
