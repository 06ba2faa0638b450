/*
 * Holds one tab-separated ladder row as public fields, filled in one of two ways chosen by
 * DataProvider.IsDelayLoad when Load runs. In eager mode Load splits the row and fills every field
 * at once. In delayed mode it keeps the raw text and parses only the leading ID, leaving Init to
 * split the stored text later, fill the remaining fields and drop the text. mIsInit becomes true
 * once every field holds parsed values. The D and S groups share one layout: a ShenQi ID, a show
 * ID, two amounts, then three item IDs followed by three counts.
 */
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 封装Tab_Ladder.txt中的一条数据
	/// </summary>
	public class Tab_Ladder : IDataUnit
	{
		// id
		public int ID;
		// 名称
		public string Name;
		// 等级战力
		public int JiFen;
		// 战力奖励
		public int JiFenReward;
		// 助战等级
		public int ShenQiLevel;
		// 描述
		public int DescStrId;
		// 奇英ID
		public int DIdShenQi;
		// 奇英形象ID
		public int DidShenQiShowId;
		// 绑元
		public int DBangYuan;
		// 绑银
		public int DBangYin;
		// 物品ID [Array]
		public List<int> DIdItemList = new List<int>();
		// 物品数量 [Array]
		public List<int> DIdItemCountList = new List<int>();
		// 奇英ID
		public int SIdShenQi;
		// 奇英形象ID
		public int SIdShenQiShowId;
		// 绑元
		public int SBangYuan;
		// 绑银
		public int SBangYin;
		// 物品ID [Array]
		public List<int> SIdItemList = new List<int>();
		// 物品数量 [Array]
		public List<int> SIdItemCountList = new List<int>();
		// 头像框
		public string RankBg;
		// 头像
		public string RankIcon;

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
				// Only the text before the first tab is parsed, so the ID is available without
				// splitting the whole row. A row with no tab makes IndexOf return -1, and
				// Substring then throws.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// The row needs at least 28 fields (indices 0 to 27) or indexing throws, and any
				// extra fields are ignored. int.Parse throws on an empty or non-numeric value in a
				// numeric column.
				string[] fieldValueList = dataRow.Split('\t');
				ID = int.Parse(fieldValueList[0]);
				Name = fieldValueList[1];
				JiFen = int.Parse(fieldValueList[2]);
				JiFenReward = int.Parse(fieldValueList[3]);
				ShenQiLevel = int.Parse(fieldValueList[4]);
				DescStrId = int.Parse(fieldValueList[5]);
				DIdShenQi = int.Parse(fieldValueList[6]);
				DidShenQiShowId = int.Parse(fieldValueList[7]);
				DBangYuan = int.Parse(fieldValueList[8]);
				DBangYin = int.Parse(fieldValueList[9]);
				// Item IDs sit in three consecutive columns and their counts in the next three, so
				// DIdItemList[i] pairs with DIdItemCountList[i] from columns 10+i and 13+i; for
				// example, i = 2 reads columns 12 and 15. Add appends, so each list holds exactly
				// three entries only after a single parse.
				DIdItemList.Add(int.Parse(fieldValueList[10]));
				DIdItemList.Add(int.Parse(fieldValueList[11]));
				DIdItemList.Add(int.Parse(fieldValueList[12]));
				DIdItemCountList.Add(int.Parse(fieldValueList[13]));
				DIdItemCountList.Add(int.Parse(fieldValueList[14]));
				DIdItemCountList.Add(int.Parse(fieldValueList[15]));
				SIdShenQi = int.Parse(fieldValueList[16]);
				SIdShenQiShowId = int.Parse(fieldValueList[17]);
				SBangYuan = int.Parse(fieldValueList[18]);
				SBangYin = int.Parse(fieldValueList[19]);
				SIdItemList.Add(int.Parse(fieldValueList[20]));
				SIdItemList.Add(int.Parse(fieldValueList[21]));
				SIdItemList.Add(int.Parse(fieldValueList[22]));
				SIdItemCountList.Add(int.Parse(fieldValueList[23]));
				SIdItemCountList.Add(int.Parse(fieldValueList[24]));
				SIdItemCountList.Add(int.Parse(fieldValueList[25]));
				RankBg = fieldValueList[26];
				RankIcon = fieldValueList[27];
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
			// Index 0 is skipped because Load already set ID from the same text.
			string[] fieldValueList = dataRow.Split('\t');
			Name = fieldValueList[1];
			JiFen = int.Parse(fieldValueList[2]);
			JiFenReward = int.Parse(fieldValueList[3]);
			ShenQiLevel = int.Parse(fieldValueList[4]);
			DescStrId = int.Parse(fieldValueList[5]);
			DIdShenQi = int.Parse(fieldValueList[6]);
			DidShenQiShowId = int.Parse(fieldValueList[7]);
			DBangYuan = int.Parse(fieldValueList[8]);
			DBangYin = int.Parse(fieldValueList[9]);
			DIdItemList.Add(int.Parse(fieldValueList[10]));
			DIdItemList.Add(int.Parse(fieldValueList[11]));
			DIdItemList.Add(int.Parse(fieldValueList[12]));
			DIdItemCountList.Add(int.Parse(fieldValueList[13]));
			DIdItemCountList.Add(int.Parse(fieldValueList[14]));
			DIdItemCountList.Add(int.Parse(fieldValueList[15]));
			SIdShenQi = int.Parse(fieldValueList[16]);
			SIdShenQiShowId = int.Parse(fieldValueList[17]);
			SBangYuan = int.Parse(fieldValueList[18]);
			SBangYin = int.Parse(fieldValueList[19]);
			SIdItemList.Add(int.Parse(fieldValueList[20]));
			SIdItemList.Add(int.Parse(fieldValueList[21]));
			SIdItemList.Add(int.Parse(fieldValueList[22]));
			SIdItemCountList.Add(int.Parse(fieldValueList[23]));
			SIdItemCountList.Add(int.Parse(fieldValueList[24]));
			SIdItemCountList.Add(int.Parse(fieldValueList[25]));
			RankBg = fieldValueList[26];
			RankIcon = fieldValueList[27];
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	

}
