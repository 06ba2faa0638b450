/*
 * Holds one tab-separated level row: LevelID, Level and Exp, with Exp parsed as long so it may
 * exceed the int range. Load fills all three at once, or under DataProvider.IsDelayLoad keeps the
 * row and parses only LevelID for Init to finish later.
 */
namespace Shark
{
	/// <summary>
	/// 封装Tab_LevelExp.txt中的一条数据
	/// </summary>
	public class Tab_LevelExp : IDataUnit
	{
		// id
		public int LevelID;
		// 等级
		public int Level;
		// 升级所需经验
		public long Exp;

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
				LevelID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] fieldValueList = dataRow.Split('\t');
				LevelID = int.Parse(fieldValueList[0]);
				Level = int.Parse(fieldValueList[1]);
				Exp = long.Parse(fieldValueList[2]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			// The lookup key is LevelID from column 0, not Level.
			return LevelID;
		}

		/// <summary>
		/// 反序列化后初始化数据
		/// </summary>
		private void Init()
		{
			string[] fieldValueList = dataRow.Split('\t');
			Level = int.Parse(fieldValueList[1]);
			Exp = long.Parse(fieldValueList[2]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	

}
