/*
 * Holds one six-column row of integer settings: ID, LevelLimit, Duration, the high and low copy
 * scene IDs, and SeverOpenDay. Load parses all six at once, or under DataProvider.IsDelayLoad
 * keeps the raw row and parses only the ID. Init then parses columns 1 to 5 and clears the stored
 * text.
 */
namespace Shark
{
	/// <summary>
	/// 封装Tab_LevelSealBase.txt中的一条数据
	/// </summary>
	public class Tab_LevelSealBase : IDataUnit
	{
		// id
		public int ID;
		// 等级限制
		public int LevelLimit;
		// 活动持续时间
		public int Duration;
		// 高级封魔本玩法Id
		public int HighCopySceneId;
		// 低级封魔本玩法Id
		public int LowCopySceneId;
		// 服务器开服天数限制
		public int SeverOpenDay;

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
				// A row with no tab gives IndexOf -1, so Substring throws before any field is set.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] fieldValueList = dataRow.Split('\t');
				ID = int.Parse(fieldValueList[0]);
				LevelLimit = int.Parse(fieldValueList[1]);
				Duration = int.Parse(fieldValueList[2]);
				HighCopySceneId = int.Parse(fieldValueList[3]);
				LowCopySceneId = int.Parse(fieldValueList[4]);
				SeverOpenDay = int.Parse(fieldValueList[5]);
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
			LevelLimit = int.Parse(fieldValueList[1]);
			Duration = int.Parse(fieldValueList[2]);
			HighCopySceneId = int.Parse(fieldValueList[3]);
			LowCopySceneId = int.Parse(fieldValueList[4]);
			SeverOpenDay = int.Parse(fieldValueList[5]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	

}
