using System;


namespace Shark
{
    /// <summary>
    /// TAB表数据类  技能库表
    /// </summary>
	public class Tab_HunJiangSkillBase : IDataUnit
	{
		/// <summary>
		/// 唯一ID
		/// </summary>
		public int ID = 0;
		/// <summary>
		/// 技能表id
		/// </summary>
		public int SkillBaseId = 0;
		/// <summary>
		/// 简介
		/// </summary>
		public string BookDesc = null;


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
				// Three columns. BookDesc keeps the third cell verbatim, so a description
				// containing a tab would be cut and the rest ignored.
				string[] s = dataRow.Split('\t');
				this.ID = int.Parse(s[0]);
				this.SkillBaseId = int.Parse(s[1]);
				this.BookDesc = s[2];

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
			this.SkillBaseId = int.Parse(s[1]);
			this.BookDesc = s[2];

			mIsInit = true;
			// Clearing the stored row releases the text once its fields are parsed.
			dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
