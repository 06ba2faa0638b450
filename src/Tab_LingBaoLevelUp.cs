/*
 * Holds one nine-column level-up row: an Id, a money type and cost, and three attribute ID and
 * value pairs. Load parses it fully, or in delayed mode keeps the row and parses only the Id. Init
 * then parses columns 1 to 8 and clears the stored text.
 */
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 封装Tab_LingBaoLevelUp.txt中的一条数据
	/// </summary>
	public class Tab_LingBaoLevelUp : IDataUnit
	{
		// id
		public int Id;
		// 消耗货币类型
		public int MoneyType;
		// 消耗值
		public int MoneyCost;
		// 属性1至3 [Array]
		public List<int> AttrIdList = new List<int>();
		// 属性值1至3 [Array]
		public List<int> AttrValueList = new List<int>();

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
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] fieldValueList = dataRow.Split('\t');
				Id = int.Parse(fieldValueList[0]);
				MoneyType = int.Parse(fieldValueList[1]);
				MoneyCost = int.Parse(fieldValueList[2]);
				// Pairs alternate, so AttrIdList[i] is column 3+2i and AttrValueList[i] is column
				// 4+2i. For example, i = 2 reads columns 7 and 8, the last two a row must have.
				AttrIdList.Add(int.Parse(fieldValueList[3]));
				AttrValueList.Add(int.Parse(fieldValueList[4]));
				AttrIdList.Add(int.Parse(fieldValueList[5]));
				AttrValueList.Add(int.Parse(fieldValueList[6]));
				AttrIdList.Add(int.Parse(fieldValueList[7]));
				AttrValueList.Add(int.Parse(fieldValueList[8]));
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// 反序列化后初始化数据
		/// </summary>
		private void Init()
		{
			string[] fieldValueList = dataRow.Split('\t');
			// Column 0 is skipped because it was already parsed into Id.
			MoneyType = int.Parse(fieldValueList[1]);
			MoneyCost = int.Parse(fieldValueList[2]);
			AttrIdList.Add(int.Parse(fieldValueList[3]));
			AttrValueList.Add(int.Parse(fieldValueList[4]));
			AttrIdList.Add(int.Parse(fieldValueList[5]));
			AttrValueList.Add(int.Parse(fieldValueList[6]));
			AttrIdList.Add(int.Parse(fieldValueList[7]));
			AttrValueList.Add(int.Parse(fieldValueList[8]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	

}
