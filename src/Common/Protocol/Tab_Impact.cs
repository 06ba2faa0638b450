/*
 * Parses one 38-column tab-separated row of the impact table into a record keyed by ImpactID,
 * holding ints, display strings, six bool flags and sixteen parameter values from columns 19 to
 * 34. Boolean cells are read as text and are true only when the cell equals "TRUE" ignoring case.
 * Load parses every column at once unless DataProvider.IsDelayLoad is set. In that case it keeps
 * the raw row and parses only the ID, and Init later fills the remaining fields from that stored
 * row.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
    /// <summary>
    /// TAB表数据类  影响包
    /// </summary>
	public class Tab_Impact : IDataUnit
	{
		/// <summary>
		/// 影响包ID
		/// </summary>
		public int ImpactID = 0;
		/// <summary>
		/// 影响包名字
		/// </summary>
		public string Name = null;
		/// <summary>
		/// 影响包描述ID
		/// </summary>
		public int DescribeID = 0;
		/// <summary>
		/// 是否存数据库
		/// </summary>
		public bool InDatabase = false;
		/// <summary>
		/// 是否离线流逝
		/// </summary>
		public bool ElapseOffline = false;
		/// <summary>
		/// 持续时间
		/// </summary>
		public int Duration = 0;
		/// <summary>
		/// 排序ID
		/// </summary>
		public int SortId = 0;
		/// <summary>
		/// 客户端显示类型
		/// </summary>
		public int ShowType = 0;
		/// <summary>
		/// 客户端最大叠加数量
		/// </summary>
		public int MaxOverlayCount = 0;
		/// <summary>
		/// 信息是否发送客户端
		/// </summary>
		public bool IsNeedNoticeClient = false;
		/// <summary>
		/// Buff图标名
		/// </summary>
		public string BuffIcon = null;
		/// <summary>
		/// buff类型
		/// </summary>
		public int BuffType = 0;
		/// <summary>
		/// 角色行动时效果不消失
		/// </summary>
		public bool IsLimitSkill = false;
		/// <summary>
		/// 治疗的仇恨值
		/// </summary>
		public int threat = 0;
		/// <summary>
		/// 表格中逻辑包数组ID
		/// </summary>
		public int LogicID = 0;
		/// <summary>
		/// 相关fx
		/// </summary>
		public int EffectId = 0;
		/// <summary>
		/// 是否持续特效表现
		/// </summary>
		public bool KeepEffect = false;
		/// <summary>
		/// 互斥检测
		/// </summary>
		public int MutexcollectionId = 0;
		/// <summary>
		/// 互斥ID
		/// </summary>
		public int Mutexpriority = 0;
		/// <summary>
		/// 参数变量1
		/// </summary>
		public List<int> ParamValue_List = new List<int>();
		/// <summary>
		/// 是否同步到客户端
		/// </summary>
		public bool CanSynchronization = false;
		/// <summary>
		/// 刷新机制
		/// </summary>
		public int RefreshID = 0;
		/// <summary>
		/// 删除机制
		/// </summary>
		public int RemoveType = 0;


		/// <summary>
		/// 读取数据表
		/// </summary>
		///<param name="dataRow">数据行文本</param>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// GetId returns ImpactID, so this is the only field that delayed Load needs to
				// set.
				this.ImpactID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] s = dataRow.Split('\t');
				this.ImpactID = int.Parse(s[0]);
				this.Name = s[1];
				this.DescribeID = int.Parse(s[2]);
				// The cell is upper-cased and compared to "TRUE", so "true" and "True" give true.
				// Cells such as "1", "yes" or an empty cell give false instead of throwing. The
				// 1/0 conversion yields the same bool as the comparison.
				this.InDatabase = (s[3].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				this.ElapseOffline = (s[4].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				this.Duration = int.Parse(s[5]);
				this.SortId = int.Parse(s[6]);
				this.ShowType = int.Parse(s[7]);
				this.MaxOverlayCount = int.Parse(s[8]);
				this.IsNeedNoticeClient = (s[9].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				// BuffIcon is kept as the raw cell text.
				this.BuffIcon = s[10];
				this.BuffType = int.Parse(s[11]);
				this.IsLimitSkill = (s[12].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				this.threat = int.Parse(s[13]);
				this.LogicID = int.Parse(s[14]);
				this.EffectId = int.Parse(s[15]);
				this.KeepEffect = (s[16].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				this.MutexcollectionId = int.Parse(s[17]);
				this.Mutexpriority = int.Parse(s[18]);
				// Sixteen parameters come from columns 19 to 34 in order, so ParamValue_List[i] is
				// column 19 + i. Each of these cells must hold an integer.
				this.ParamValue_List.Add(int.Parse(s[19]));
				this.ParamValue_List.Add(int.Parse(s[20]));
				this.ParamValue_List.Add(int.Parse(s[21]));
				this.ParamValue_List.Add(int.Parse(s[22]));
				this.ParamValue_List.Add(int.Parse(s[23]));
				this.ParamValue_List.Add(int.Parse(s[24]));
				this.ParamValue_List.Add(int.Parse(s[25]));
				this.ParamValue_List.Add(int.Parse(s[26]));
				this.ParamValue_List.Add(int.Parse(s[27]));
				this.ParamValue_List.Add(int.Parse(s[28]));
				this.ParamValue_List.Add(int.Parse(s[29]));
				this.ParamValue_List.Add(int.Parse(s[30]));
				this.ParamValue_List.Add(int.Parse(s[31]));
				this.ParamValue_List.Add(int.Parse(s[32]));
				this.ParamValue_List.Add(int.Parse(s[33]));
				this.ParamValue_List.Add(int.Parse(s[34]));
				// Columns 35 to 37 follow the parameter block, so adding or removing a parameter
				// column shifts these indexes.
				this.CanSynchronization = (s[35].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				this.RefreshID = int.Parse(s[36]);
				// Column 37 is the last one read, so the row needs at least 38 columns.
				this.RemoveType = int.Parse(s[37]);

				mIsInit = true;
			}
		}

		/// <summary>
		/// 返回ID
		/// </summary>
		///<returns>ID</returns>
		public int GetId()
		{
			return ImpactID;
		}

		///<summary>
		///延迟加载数据
		///</summary>
		void Init()
		{
			// Uses the same layout as Load. Column 0 is skipped because ImpactID is already set.
			string[] s = dataRow.Split('\t');
			this.Name = s[1];
			this.DescribeID = int.Parse(s[2]);
			this.InDatabase = (s[3].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			this.ElapseOffline = (s[4].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			this.Duration = int.Parse(s[5]);
			this.SortId = int.Parse(s[6]);
			this.ShowType = int.Parse(s[7]);
			this.MaxOverlayCount = int.Parse(s[8]);
			this.IsNeedNoticeClient = (s[9].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			this.BuffIcon = s[10];
			this.BuffType = int.Parse(s[11]);
			this.IsLimitSkill = (s[12].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			this.threat = int.Parse(s[13]);
			this.LogicID = int.Parse(s[14]);
			this.EffectId = int.Parse(s[15]);
			this.KeepEffect = (s[16].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			this.MutexcollectionId = int.Parse(s[17]);
			this.Mutexpriority = int.Parse(s[18]);
			this.ParamValue_List.Add(int.Parse(s[19]));
			this.ParamValue_List.Add(int.Parse(s[20]));
			this.ParamValue_List.Add(int.Parse(s[21]));
			this.ParamValue_List.Add(int.Parse(s[22]));
			this.ParamValue_List.Add(int.Parse(s[23]));
			this.ParamValue_List.Add(int.Parse(s[24]));
			this.ParamValue_List.Add(int.Parse(s[25]));
			this.ParamValue_List.Add(int.Parse(s[26]));
			this.ParamValue_List.Add(int.Parse(s[27]));
			this.ParamValue_List.Add(int.Parse(s[28]));
			this.ParamValue_List.Add(int.Parse(s[29]));
			this.ParamValue_List.Add(int.Parse(s[30]));
			this.ParamValue_List.Add(int.Parse(s[31]));
			this.ParamValue_List.Add(int.Parse(s[32]));
			this.ParamValue_List.Add(int.Parse(s[33]));
			this.ParamValue_List.Add(int.Parse(s[34]));
			this.CanSynchronization = (s[35].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			this.RefreshID = int.Parse(s[36]);
			this.RemoveType = int.Parse(s[37]);

			mIsInit = true;
			// Releases the stored row once all fields are parsed.
			dataRow = string.Empty;
		}
		/// <summary>
		/// Holds the raw row text only between a delayed Load and Init.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
