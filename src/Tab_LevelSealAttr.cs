/*
 * Holds one tab-separated row with an ID, a long Exp and four attribute ID and value pairs. Load
 * parses everything immediately, or in delayed mode stores the row and parses only the ID. Init
 * can then fill the rest and clear the stored text later.
 */
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 封装Tab_LevelSealAttr.txt中的一条数据
	/// </summary>
	public class Tab_LevelSealAttr : IDataUnit
	{
		// id
		public int ID;
		// 经验
		public long Exp;
		// 属性1至4id [Array]
		public List<int> AttrIdList = new List<int>();
		// 属性1至4 [Array]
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
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] fieldValueList = dataRow.Split('\t');
				ID = int.Parse(fieldValueList[0]);
				Exp = long.Parse(fieldValueList[1]);
				// Pairs alternate, so AttrIdList[i] is column 2+2i and AttrValueList[i] is column
				// 3+2i; for example, i = 3 reads columns 8 and 9. A row needs ten fields.
				AttrIdList.Add(int.Parse(fieldValueList[2]));
				AttrValueList.Add(int.Parse(fieldValueList[3]));
				AttrIdList.Add(int.Parse(fieldValueList[4]));
				AttrValueList.Add(int.Parse(fieldValueList[5]));
				AttrIdList.Add(int.Parse(fieldValueList[6]));
				AttrValueList.Add(int.Parse(fieldValueList[7]));
				AttrIdList.Add(int.Parse(fieldValueList[8]));
				AttrValueList.Add(int.Parse(fieldValueList[9]));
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
			// Exp uses long.Parse, so values beyond the int range are accepted.
			Exp = long.Parse(fieldValueList[1]);
			AttrIdList.Add(int.Parse(fieldValueList[2]));
			AttrValueList.Add(int.Parse(fieldValueList[3]));
			AttrIdList.Add(int.Parse(fieldValueList[4]));
			AttrValueList.Add(int.Parse(fieldValueList[5]));
			AttrIdList.Add(int.Parse(fieldValueList[6]));
			AttrValueList.Add(int.Parse(fieldValueList[7]));
			AttrIdList.Add(int.Parse(fieldValueList[8]));
			AttrValueList.Add(int.Parse(fieldValueList[9]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	

}
