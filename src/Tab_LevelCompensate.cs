/*
 * Holds one tab-separated compensation row: an ID followed by five item and amount pairs. Load
 * parses all of it immediately, or under DataProvider.IsDelayLoad stores the row and parses just
 * the ID. Init then parses the pairs and clears the stored text.
 */
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 封装Tab_LevelCompensate.txt中的一条数据
	/// </summary>
	public class Tab_LevelCompensate : IDataUnit
	{
		// id
		public int ID;
		// 物品
		public List<int> RewardList = new List<int>();
		// 数量
		public List<int> RewardNumList = new List<int>();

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
				// Items and amounts alternate, so RewardList[i] is column 1+2i and
				// RewardNumList[i] is column 2+2i. For a row starting "7\t1001\t2\t1002\t5",
				// RewardList begins 1001, 1002 and RewardNumList begins 2, 5. Eleven fields are
				// required.
				RewardList.Add(int.Parse(fieldValueList[1]));
				RewardNumList.Add(int.Parse(fieldValueList[2]));
				RewardList.Add(int.Parse(fieldValueList[3]));
				RewardNumList.Add(int.Parse(fieldValueList[4]));
				RewardList.Add(int.Parse(fieldValueList[5]));
				RewardNumList.Add(int.Parse(fieldValueList[6]));
				RewardList.Add(int.Parse(fieldValueList[7]));
				RewardNumList.Add(int.Parse(fieldValueList[8]));
				RewardList.Add(int.Parse(fieldValueList[9]));
				RewardNumList.Add(int.Parse(fieldValueList[10]));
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
			// This follows the same alternating order as Load, so both lists grow in step.
			RewardList.Add(int.Parse(fieldValueList[1]));
			RewardNumList.Add(int.Parse(fieldValueList[2]));
			RewardList.Add(int.Parse(fieldValueList[3]));
			RewardNumList.Add(int.Parse(fieldValueList[4]));
			RewardList.Add(int.Parse(fieldValueList[5]));
			RewardNumList.Add(int.Parse(fieldValueList[6]));
			RewardList.Add(int.Parse(fieldValueList[7]));
			RewardNumList.Add(int.Parse(fieldValueList[8]));
			RewardList.Add(int.Parse(fieldValueList[9]));
			RewardNumList.Add(int.Parse(fieldValueList[10]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	

}
