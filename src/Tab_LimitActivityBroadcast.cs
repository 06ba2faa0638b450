/*
 * Holds one ten-column activity broadcast row, mixing integers with three strings (ActivityIcon,
 * UIName, Path) that are copied as they are without parsing. Load parses every column immediately,
 * or with DataProvider.IsDelayLoad keeps the row and parses only the ID. Init can then fill
 * columns 1 to 9 and clear the stored text.
 */
namespace Shark
{
	/// <summary>
	/// 封装Tab_LimitActivityBroadcast.txt中的一条数据
	/// </summary>
	public class Tab_LimitActivityBroadcast : IDataUnit
	{
		// id
		public int ID;
		// 报名图标
		public string ActivityIcon;
		// 触发类型
		public int TriggerType;
		// 倒计时时间
		public int CountDownTime;
		// 开始时间
		public int TriggerTime;
		// 描述
		public int StrDic;
		// 活动ID
		public int ActivityID;
		// 活动界面类名称
		public string UIName;
		// 活动界面路径
		public string Path;
		// 结束时间
		public int TriggerEndTime;

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		/// <summary>
		/// 解析一行数据用以实例化对象
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] fieldValueList = dataRow.Split('\t');
				ID = int.Parse(fieldValueList[0]);
				// String columns are taken verbatim, so an empty column yields an empty string
				// rather than an error, while numeric columns throw on empty text.
				ActivityIcon = fieldValueList[1];
				TriggerType = int.Parse(fieldValueList[2]);
				CountDownTime = int.Parse(fieldValueList[3]);
				TriggerTime = int.Parse(fieldValueList[4]);
				StrDic = int.Parse(fieldValueList[5]);
				ActivityID = int.Parse(fieldValueList[6]);
				UIName = fieldValueList[7];
				Path = fieldValueList[8];
				TriggerEndTime = int.Parse(fieldValueList[9]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// 反序列化后初始化数据
		/// </summary>
		private void Init()
		{
			string[] fieldValueList = dataRow.Split('\t');
			// Column order matches Load exactly, and shifting one here would make the two loading
			// modes produce different fields.
			ActivityIcon = fieldValueList[1];
			TriggerType = int.Parse(fieldValueList[2]);
			CountDownTime = int.Parse(fieldValueList[3]);
			TriggerTime = int.Parse(fieldValueList[4]);
			StrDic = int.Parse(fieldValueList[5]);
			ActivityID = int.Parse(fieldValueList[6]);
			UIName = fieldValueList[7];
			Path = fieldValueList[8];
			TriggerEndTime = int.Parse(fieldValueList[9]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	

}
