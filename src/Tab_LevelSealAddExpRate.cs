/*
 * Holds one two-column row: an ID and the integer EpxAttr. Load either parses both fields or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and parses only the ID. Init then parses
 * EpxAttr from column 1 and clears the stored row.
 */
namespace Shark
{
	/// <summary>
	/// 封装Tab_LevelSealAddExpRate.txt中的一条数据
	/// </summary>
	public class Tab_LevelSealAddExpRate : IDataUnit
	{
		// id
		public int ID;
		// 经验增值
		public int EpxAttr;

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
				EpxAttr = int.Parse(fieldValueList[1]);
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
			EpxAttr = int.Parse(fieldValueList[1]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	

}
