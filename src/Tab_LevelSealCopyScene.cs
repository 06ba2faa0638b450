/*
 * Holds one tab-separated row of a copy scene ID plus two fixed-length integer lists. Load either
 * parses all twenty columns at once, or under DataProvider.IsDelayLoad keeps the row and parses
 * only the ID. Init later parses columns 1 to 19 into the same fields and clears the stored text.
 * mIsInit marks that every field is parsed.
 */
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 封装Tab_LevelSealCopyScene.txt中的一条数据
	/// </summary>
	public class Tab_LevelSealCopyScene : IDataUnit
	{
		// id
		public int ID;
		// 副本玩法Id
		public int CopySceneId;
		// 可获得物品 [Array]
		public List<int> ShowItemList = new List<int>();
		// 扣除值 [Array]
		public List<int> CostValueList = new List<int>();

		/// <summary>
		/// Holds the raw row between a delayed Load and Init, and is empty otherwise.
		/// </summary>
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
				CopySceneId = int.Parse(fieldValueList[1]);
				// Columns 2 to 13 fill ShowItemList with twelve entries and columns 14 to 19 fill
				// CostValueList with six, so the two lists differ in length and share no index. A
				// row shorter than twenty fields throws IndexOutOfRangeException part way through,
				// leaving the fields parsed so far in place.
				ShowItemList.Add(int.Parse(fieldValueList[2]));
				ShowItemList.Add(int.Parse(fieldValueList[3]));
				ShowItemList.Add(int.Parse(fieldValueList[4]));
				ShowItemList.Add(int.Parse(fieldValueList[5]));
				ShowItemList.Add(int.Parse(fieldValueList[6]));
				ShowItemList.Add(int.Parse(fieldValueList[7]));
				ShowItemList.Add(int.Parse(fieldValueList[8]));
				ShowItemList.Add(int.Parse(fieldValueList[9]));
				ShowItemList.Add(int.Parse(fieldValueList[10]));
				ShowItemList.Add(int.Parse(fieldValueList[11]));
				ShowItemList.Add(int.Parse(fieldValueList[12]));
				ShowItemList.Add(int.Parse(fieldValueList[13]));
				CostValueList.Add(int.Parse(fieldValueList[14]));
				CostValueList.Add(int.Parse(fieldValueList[15]));
				CostValueList.Add(int.Parse(fieldValueList[16]));
				CostValueList.Add(int.Parse(fieldValueList[17]));
				CostValueList.Add(int.Parse(fieldValueList[18]));
				CostValueList.Add(int.Parse(fieldValueList[19]));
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
			CopySceneId = int.Parse(fieldValueList[1]);
			// Add appends, so the lists reach twelve and six entries only when this runs once on
			// lists that Load left empty.
			ShowItemList.Add(int.Parse(fieldValueList[2]));
			ShowItemList.Add(int.Parse(fieldValueList[3]));
			ShowItemList.Add(int.Parse(fieldValueList[4]));
			ShowItemList.Add(int.Parse(fieldValueList[5]));
			ShowItemList.Add(int.Parse(fieldValueList[6]));
			ShowItemList.Add(int.Parse(fieldValueList[7]));
			ShowItemList.Add(int.Parse(fieldValueList[8]));
			ShowItemList.Add(int.Parse(fieldValueList[9]));
			ShowItemList.Add(int.Parse(fieldValueList[10]));
			ShowItemList.Add(int.Parse(fieldValueList[11]));
			ShowItemList.Add(int.Parse(fieldValueList[12]));
			ShowItemList.Add(int.Parse(fieldValueList[13]));
			CostValueList.Add(int.Parse(fieldValueList[14]));
			CostValueList.Add(int.Parse(fieldValueList[15]));
			CostValueList.Add(int.Parse(fieldValueList[16]));
			CostValueList.Add(int.Parse(fieldValueList[17]));
			CostValueList.Add(int.Parse(fieldValueList[18]));
			CostValueList.Add(int.Parse(fieldValueList[19]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	

}
