/*
 * Parses one tab-separated row of the hero deployment table into an ID, an unlock type, two unlock
 * parameters and an attribute multiplier, using columns 0 to 4. When DataProvider.IsDelayLoad is
 * set, Load keeps the raw row and parses only the ID, and Init later fills the other fields from
 * that stored row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;


namespace Shark
{
    /// <summary>
    /// TAB表数据类  武将上阵
    /// </summary>
	public class Tab_HunJiangShangZhen : IDataUnit
	{
		/// <summary>
		/// hero表主键
		/// </summary>
		public int ID = 0;
		/// <summary>
		/// 解锁条件
		/// </summary>
		public int UnLockType = 0;
		/// <summary>
		/// 解锁参数集
		/// </summary>
		public List<int> UnLockParamList = new List<int>();
		/// <summary>
		/// 上阵属性加成倍数[0-1]
		/// </summary>
		public float ShangZhenAttrmultiple = 0f;


		/// <summary>
		/// 读取数据表
		/// </summary>
		///<param name="dataRow">数据行文本</param>
		public void Load(string dataRow)
		{
			// In delayed mode only the text before the first tab is parsed. A row with no tab
			// makes IndexOf return -1 and Substring throw.
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] s = dataRow.Split('\t');
				this.ID = int.Parse(s[0]);
				this.UnLockType = int.Parse(s[1]);
				// Columns 2 and 3 are appended to UnLockParamList in that order, so index 0 is
				// column 2 and index 1 is column 3.
				this.UnLockParamList.Add(int.Parse(s[2]));
				this.UnLockParamList.Add(int.Parse(s[3]));
				// InvariantCulture makes a cell such as "0.5" parse the same on every machine;
				// under a comma-decimal culture it would otherwise be misread.
				this.ShangZhenAttrmultiple = float.Parse(s[4], CultureInfo.InvariantCulture);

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
			this.UnLockType = int.Parse(s[1]);
			this.UnLockParamList.Add(int.Parse(s[2]));
			this.UnLockParamList.Add(int.Parse(s[3]));
			this.ShangZhenAttrmultiple = float.Parse(s[4], CultureInfo.InvariantCulture);

			mIsInit = true;
			dataRow = string.Empty;
		}
		/// <summary>
		/// Holds the raw row only in delayed mode, from Load until Init; otherwise it stays empty.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
