/*
 * Holds one tab-separated honor reward row: a required honor value, two amounts, and three item
 * IDs with three counts. Load either parses all ten fields at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and parses only the ID. Init then fills the
 * rest later and clears the stored text.
 */
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 封装Tab_LadderHonor.txt中的一条数据
	/// </summary>
	public class Tab_LadderHonor : IDataUnit
	{
		// id
		public int ID;
		// 所需声望
		public int HonorNeed;
		// 绑元
		public int BangYuan;
		// 绑银
		public int BangYin;
		// 道具1-3 [Array]
		public List<int> IdItemList = new List<int>();
		// 数量1-3 [Array]
		public List<int> CountItemList = new List<int>();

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
				// A row without a tab makes IndexOf return -1, and Substring then throws.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] fieldValueList = dataRow.Split('\t');
				ID = int.Parse(fieldValueList[0]);
				HonorNeed = int.Parse(fieldValueList[1]);
				BangYuan = int.Parse(fieldValueList[2]);
				BangYin = int.Parse(fieldValueList[3]);
				// IDs sit in columns 4 to 6 and counts in columns 7 to 9, so IdItemList[i] pairs
				// with CountItemList[i] from columns 4+i and 7+i.
				IdItemList.Add(int.Parse(fieldValueList[4]));
				IdItemList.Add(int.Parse(fieldValueList[5]));
				IdItemList.Add(int.Parse(fieldValueList[6]));
				CountItemList.Add(int.Parse(fieldValueList[7]));
				CountItemList.Add(int.Parse(fieldValueList[8]));
				CountItemList.Add(int.Parse(fieldValueList[9]));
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
			HonorNeed = int.Parse(fieldValueList[1]);
			BangYuan = int.Parse(fieldValueList[2]);
			BangYin = int.Parse(fieldValueList[3]);
			IdItemList.Add(int.Parse(fieldValueList[4]));
			IdItemList.Add(int.Parse(fieldValueList[5]));
			IdItemList.Add(int.Parse(fieldValueList[6]));
			CountItemList.Add(int.Parse(fieldValueList[7]));
			CountItemList.Add(int.Parse(fieldValueList[8]));
			CountItemList.Add(int.Parse(fieldValueList[9]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	

}
