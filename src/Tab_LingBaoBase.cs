/*
 * Holds one 21-column row: an Id, two strings, six integer settings, and four attributes each with
 * an ID, a value and a maximum. Load parses it all eagerly, or under DataProvider.IsDelayLoad
 * stores the row and parses just the Id. Init later parses columns 1 to 20 and clears the stored
 * text. Both paths add to the three lists in the same order, so index i refers to the same
 * attribute in each.
 */
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 封装Tab_LingBaoBase.txt中的一条数据
	/// </summary>
	public class Tab_LingBaoBase : IDataUnit
	{
		// id
		public int Id;
		// 名称
		public string Name;
		// 名称图标
		public string NameSprite;
		// 表现id
		public int FakeObjId;
		// 品质
		public int Quality;
		// 类型
		public int Type;
		// 解锁方式
		public int UnlockType;
		// 解锁参数
		public int UnlockParam;
		// 解锁参数副本
		public int UnlockParamSec;
		// 属性1至4 [Array]
		public List<int> AttrIdList = new List<int>();
		// 属性值1至4 [Array]
		public List<int> AttrValueList = new List<int>();
		// 属性上限值1至4 [Array]
		public List<int> AttValueMaxList = new List<int>();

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
				// The key field here is Id. Parsing stops at the first tab, and a row without a
				// tab throws in Substring.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] fieldValueList = dataRow.Split('\t');
				Id = int.Parse(fieldValueList[0]);
				Name = fieldValueList[1];
				NameSprite = fieldValueList[2];
				FakeObjId = int.Parse(fieldValueList[3]);
				Quality = int.Parse(fieldValueList[4]);
				Type = int.Parse(fieldValueList[5]);
				UnlockType = int.Parse(fieldValueList[6]);
				UnlockParam = int.Parse(fieldValueList[7]);
				UnlockParamSec = int.Parse(fieldValueList[8]);
				// IDs and values alternate across columns 9 to 16, while the maxima follow grouped
				// in columns 17 to 20. So attribute i reads AttrIdList from column 9+2i,
				// AttrValueList from 10+2i and AttValueMaxList from 17+i; for i = 1 that is
				// columns 11, 12 and 19.
				AttrIdList.Add(int.Parse(fieldValueList[9]));
				AttrValueList.Add(int.Parse(fieldValueList[10]));
				AttrIdList.Add(int.Parse(fieldValueList[11]));
				AttrValueList.Add(int.Parse(fieldValueList[12]));
				AttrIdList.Add(int.Parse(fieldValueList[13]));
				AttrValueList.Add(int.Parse(fieldValueList[14]));
				AttrIdList.Add(int.Parse(fieldValueList[15]));
				AttrValueList.Add(int.Parse(fieldValueList[16]));
				AttValueMaxList.Add(int.Parse(fieldValueList[17]));
				AttValueMaxList.Add(int.Parse(fieldValueList[18]));
				AttValueMaxList.Add(int.Parse(fieldValueList[19]));
				AttValueMaxList.Add(int.Parse(fieldValueList[20]));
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
			// Name and NameSprite are kept as raw strings.
			Name = fieldValueList[1];
			NameSprite = fieldValueList[2];
			FakeObjId = int.Parse(fieldValueList[3]);
			Quality = int.Parse(fieldValueList[4]);
			Type = int.Parse(fieldValueList[5]);
			UnlockType = int.Parse(fieldValueList[6]);
			UnlockParam = int.Parse(fieldValueList[7]);
			UnlockParamSec = int.Parse(fieldValueList[8]);
			AttrIdList.Add(int.Parse(fieldValueList[9]));
			AttrValueList.Add(int.Parse(fieldValueList[10]));
			AttrIdList.Add(int.Parse(fieldValueList[11]));
			AttrValueList.Add(int.Parse(fieldValueList[12]));
			AttrIdList.Add(int.Parse(fieldValueList[13]));
			AttrValueList.Add(int.Parse(fieldValueList[14]));
			AttrIdList.Add(int.Parse(fieldValueList[15]));
			AttrValueList.Add(int.Parse(fieldValueList[16]));
			AttValueMaxList.Add(int.Parse(fieldValueList[17]));
			AttValueMaxList.Add(int.Parse(fieldValueList[18]));
			AttValueMaxList.Add(int.Parse(fieldValueList[19]));
			AttValueMaxList.Add(int.Parse(fieldValueList[20]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	

}
