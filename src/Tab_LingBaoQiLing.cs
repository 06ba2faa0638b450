/*
 * Holds one 18-column row: an item ID and count, three rates, five min and max add-value pairs, a
 * default attribute value and a guarantee rate. Load parses it all when DataProvider.IsDelayLoad
 * is off. When it is on, Load stores the raw row and parses only Id, and Init later parses columns
 * 1 to 17 into the same fields and clears the stored text.
 */
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 封装Tab_LingBaoQiLing.txt中的一条数据
	/// </summary>
	public class Tab_LingBaoQiLing : IDataUnit
	{
		// id
		public int Id;
		// 道具id
		public int ItemId;
		// 道具数量
		public int ItemCount;
		// 属性1至3生成概率 [Array]
		public List<int> AttrRateList = new List<int>();
		// 属性1至5最小增加值 [Array]
		public List<int> MinAddValueList = new List<int>();
		// 属性1至5最大增加值 [Array]
		public List<int> MaxAddValueList = new List<int>();
		// 属性默认值
		public int DefaultAttrValue;
		// 保底增幅概率
		public int GuaranteeAddRate;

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
				ItemId = int.Parse(fieldValueList[1]);
				ItemCount = int.Parse(fieldValueList[2]);
				// AttrRateList takes the three consecutive columns 3 to 5 and so ends with three
				// entries, while the min and max lists below get five each, so the lists differ in
				// length.
				AttrRateList.Add(int.Parse(fieldValueList[3]));
				AttrRateList.Add(int.Parse(fieldValueList[4]));
				AttrRateList.Add(int.Parse(fieldValueList[5]));
				// Minimum and maximum alternate, so MinAddValueList[i] is column 6+2i and
				// MaxAddValueList[i] is column 7+2i. For example, i = 2 reads columns 10 and 11,
				// and i = 4 reads columns 14 and 15.
				MinAddValueList.Add(int.Parse(fieldValueList[6]));
				MaxAddValueList.Add(int.Parse(fieldValueList[7]));
				MinAddValueList.Add(int.Parse(fieldValueList[8]));
				MaxAddValueList.Add(int.Parse(fieldValueList[9]));
				MinAddValueList.Add(int.Parse(fieldValueList[10]));
				MaxAddValueList.Add(int.Parse(fieldValueList[11]));
				MinAddValueList.Add(int.Parse(fieldValueList[12]));
				MaxAddValueList.Add(int.Parse(fieldValueList[13]));
				MinAddValueList.Add(int.Parse(fieldValueList[14]));
				MaxAddValueList.Add(int.Parse(fieldValueList[15]));
				// These two values follow the pairs at columns 16 and 17, so a row needs eighteen
				// fields.
				DefaultAttrValue = int.Parse(fieldValueList[16]);
				GuaranteeAddRate = int.Parse(fieldValueList[17]);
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
			ItemId = int.Parse(fieldValueList[1]);
			ItemCount = int.Parse(fieldValueList[2]);
			AttrRateList.Add(int.Parse(fieldValueList[3]));
			AttrRateList.Add(int.Parse(fieldValueList[4]));
			AttrRateList.Add(int.Parse(fieldValueList[5]));
			MinAddValueList.Add(int.Parse(fieldValueList[6]));
			MaxAddValueList.Add(int.Parse(fieldValueList[7]));
			MinAddValueList.Add(int.Parse(fieldValueList[8]));
			MaxAddValueList.Add(int.Parse(fieldValueList[9]));
			MinAddValueList.Add(int.Parse(fieldValueList[10]));
			MaxAddValueList.Add(int.Parse(fieldValueList[11]));
			MinAddValueList.Add(int.Parse(fieldValueList[12]));
			MaxAddValueList.Add(int.Parse(fieldValueList[13]));
			MinAddValueList.Add(int.Parse(fieldValueList[14]));
			MaxAddValueList.Add(int.Parse(fieldValueList[15]));
			DefaultAttrValue = int.Parse(fieldValueList[16]);
			GuaranteeAddRate = int.Parse(fieldValueList[17]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	

}
