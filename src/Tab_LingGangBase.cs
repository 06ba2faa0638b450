/*
 * Holds one ten-column row keyed by Id: a long Exp, three attribute ID and value pairs,
 * DamageDelPercent and a long MaxLingGangPoint. Load parses it all immediately, or with
 * DataProvider.IsDelayLoad stores the row and parses only Id. Init can then fill the rest and
 * clear the stored text.
 */
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 封装Tab_LingGangBase.txt中的一条数据
	/// </summary>
	public class Tab_LingGangBase : IDataUnit
	{
		// 灵钢等级
		public int Id;
		// 经验值
		public long Exp;
		// 属性1至3 [Array]
		public List<int> AttrIdList = new List<int>();
		// 属性值1至3 [Array]
		public List<int> AttrValueList = new List<int>();
		// 承受伤害减免比例
		public int DamageDelPercent;
		// 灵钢值上限
		public long MaxLingGangPoint;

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
				Exp = long.Parse(fieldValueList[1]);
				// AttrIdList[i] is column 2+2i and AttrValueList[i] is column 3+2i. The pairs end
				// at column 7, just before DamageDelPercent.
				AttrIdList.Add(int.Parse(fieldValueList[2]));
				AttrValueList.Add(int.Parse(fieldValueList[3]));
				AttrIdList.Add(int.Parse(fieldValueList[4]));
				AttrValueList.Add(int.Parse(fieldValueList[5]));
				AttrIdList.Add(int.Parse(fieldValueList[6]));
				AttrValueList.Add(int.Parse(fieldValueList[7]));
				DamageDelPercent = int.Parse(fieldValueList[8]);
				// Like Exp, this uses long.Parse, so it accepts values beyond the int range.
				MaxLingGangPoint = long.Parse(fieldValueList[9]);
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
			Exp = long.Parse(fieldValueList[1]);
			AttrIdList.Add(int.Parse(fieldValueList[2]));
			AttrValueList.Add(int.Parse(fieldValueList[3]));
			AttrIdList.Add(int.Parse(fieldValueList[4]));
			AttrValueList.Add(int.Parse(fieldValueList[5]));
			AttrIdList.Add(int.Parse(fieldValueList[6]));
			AttrValueList.Add(int.Parse(fieldValueList[7]));
			DamageDelPercent = int.Parse(fieldValueList[8]);
			MaxLingGangPoint = long.Parse(fieldValueList[9]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	

}
