using System;


namespace Shark
{
    /// <summary>
    /// TAB表数据类  技能属性随机
    /// </summary>
	public class Tab_HunJiangSkillValue : IDataUnit
	{
		/// <summary>
		/// 序号
		/// </summary>
		public int ID = 0;
		/// <summary>
		/// 名称
		/// </summary>
		public string Name = null;
		/// <summary>
		/// 品质
		/// </summary>
		public int Quality = 0;
		/// <summary>
		/// 种族需求
		/// </summary>
		public int RaceRequired = 0;
		/// <summary>
		/// 被动技能id
		/// </summary>
		public int PassiveSkillId = 0;
		/// <summary>
		/// 概率1
		/// </summary>
		public int RateOne = 0;
		/// <summary>
		/// 概率2
		/// </summary>
		public int RateTwo = 0;


		/// <summary>
		/// 读取数据表
		/// </summary>
		///<param name="dataRow">数据行文本</param>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Seven columns in this order: ID, Name, Quality, RaceRequired, PassiveSkillId,
				// RateOne, RateTwo. Extra trailing columns are ignored; fewer throw
				// IndexOutOfRangeException.
				string[] s = dataRow.Split('\t');
				this.ID = int.Parse(s[0]);
				this.Name = s[1];
				this.Quality = int.Parse(s[2]);
				this.RaceRequired = int.Parse(s[3]);
				this.PassiveSkillId = int.Parse(s[4]);
				// RateOne and RateTwo are read as plain integers; no range or sum is checked here.
				this.RateOne = int.Parse(s[5]);
				this.RateTwo = int.Parse(s[6]);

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
			// Column 0 is skipped because Load already set ID.
			string[] s = dataRow.Split('\t');
			this.Name = s[1];
			this.Quality = int.Parse(s[2]);
			this.RaceRequired = int.Parse(s[3]);
			this.PassiveSkillId = int.Parse(s[4]);
			this.RateOne = int.Parse(s[5]);
			this.RateTwo = int.Parse(s[6]);

			mIsInit = true;
			dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
