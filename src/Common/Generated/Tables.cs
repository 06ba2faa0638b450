/*
 * Turns tab-separated text rows into typed records for five tables: achievements, achievement
 * classes and sub-classes, and two activity tables. Each record type is paired with an empty
 * provider class derived from DataInstance. Each record's Load takes one row. When
 * DataProvider.IsDelayLoad is set, it keeps the raw text and parses only the leading ID column;
 * otherwise it splits the row and fills every field at once by fixed column index. The private
 * Init repeats the field parsing from the kept text, skips ID, and then clears that text. Repeated
 * columns are appended in order to list fields, so each list's length is set by the column layout
 * rather than by the data.
 */
using System.Collections.Generic;
using System.Globalization;
    
namespace Shark
{
	/// <summary> 成就 </summary>
	public class Tab_AchievementBase : IDataUnit
	{
		/// <summary> id </summary>
		public int ID;
		/// <summary> 成就标题名称 </summary>
		public string Name;
		/// <summary> 服务器显示 </summary>
		public int StrDictID;
		/// <summary> 成就图标 </summary>
		public string Icon;
		/// <summary> 成就类型 </summary>
		public int Type;
		/// <summary> 成就目标数量 </summary>
		public long GoalNum;
		/// <summary> 成就参数 </summary>
		public List<long> ParamList = new List<long>();
		/// <summary> 成就参数类型 </summary>
		public List<int> ParamTypeList = new List<int>();
		/// <summary> 成就奖励类别 </summary>
		public List<int> BonusTypeList = new List<int>();
		/// <summary> 成就奖励id </summary>
		public List<int> BonusIDList = new List<int>();
		/// <summary> 成就奖励数量 </summary>
		public List<int> BonusNumList = new List<int>();
		/// <summary> 成就点数 </summary>
		public int AchievementPoint;
		/// <summary> 成就大类 </summary>
		public int ClassID;
		/// <summary> 成就小类 </summary>
		public int SubClassID;
		/// <summary> 客户端显示 </summary>
		public bool ShowAtClient;
		/// <summary> 发送系统玩家喊话 </summary>
		public bool IsSendSystemShout;
		/// <summary> 附近列表显示 </summary>
		public bool ShowNearList;
		/// <summary> 成就描述语句 </summary>
		public int StrDictionaryID;

		/// <summary>
		/// Takes one tab-separated row with at least 23 columns (indices 0 to 22). The eager branch
		/// throws FormatException or OverflowException if a numeric column is not a valid number
		/// for its type, and IndexOutOfRangeException if the row has fewer columns. Columns beyond
		/// index 22 are ignored. The lists are created with the object and only appended to, so
		/// each further Load call on the same instance adds more entries instead of replacing them.
		/// </summary>
		public void Load(string dataRow)
		{
			// The static flag chooses between the two paths for every row. In the delayed path,
			// only ID is set until Init runs; every other field keeps its default (null strings,
			// zero numbers, empty lists).
			if(DataProvider.IsDelayLoad)
			{
				// The parameter has the same name as the private field, so the this. prefix is
				// what stores the row in the field. Without it, the assignment would go to the
				// parameter, and Init would later split an empty string.
				this.dataRow = dataRow;
				// Reads the ID from the text before the first tab. For the row "1001\tName\t..."
				// this parses 1001, the same value the eager branch reads from Items[0]. A row
				// with no tab gives IndexOf -1, and Substring(0, -1) throws
				// ArgumentOutOfRangeException.
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Split keeps empty fields: "5\t\t7" yields three items, the middle one empty. An
				// empty numeric column therefore makes int.Parse throw instead of being skipped.
				string[] Items = dataRow.Split('\t');
				this.ID = int.Parse(Items[0]);
				this.Name = Items[1];
				this.StrDictID = int.Parse(Items[2]);
				this.Icon = Items[3];
				this.Type = int.Parse(Items[4]);
				this.GoalNum = long.Parse(Items[5]);
				// Parameters are read in alternating value/type columns. Columns 6 and 7 become
				// entry 0 of ParamList and ParamTypeList, and columns 8 and 9 become entry 1, so
				// each list ends with exactly two entries and the same index in both lists refers
				// to the same pair.
				this.ParamList.Add(long.Parse(Items[6]));
				this.ParamTypeList.Add(int.Parse(Items[7]));
				this.ParamList.Add(long.Parse(Items[8]));
				this.ParamTypeList.Add(int.Parse(Items[9]));
				// Rewards take three columns each (type, id, count): columns 10–12 fill index 0 of
				// the three bonus lists and columns 13–15 fill index 1. The order of these Add
				// calls is what keeps the three lists aligned.
				this.BonusTypeList.Add(int.Parse(Items[10]));
				this.BonusIDList.Add(int.Parse(Items[11]));
				this.BonusNumList.Add(int.Parse(Items[12]));
				this.BonusTypeList.Add(int.Parse(Items[13]));
				this.BonusIDList.Add(int.Parse(Items[14]));
				this.BonusNumList.Add(int.Parse(Items[15]));
				this.AchievementPoint = int.Parse(Items[16]);
				this.ClassID = int.Parse(Items[17]);
				this.SubClassID = int.Parse(Items[18]);
				// Only a column that reads true in any letter case (true, True, TRUE) gives true.
				// Anything else, including 1, yes or an empty column, gives false without
				// throwing.
				this.ShowAtClient = Items[19].ToUpper().Equals("TRUE");
				this.IsSendSystemShout = Items[20].ToUpper().Equals("TRUE");
				this.ShowNearList = Items[21].ToUpper().Equals("TRUE");
				this.StrDictionaryID = int.Parse(Items[22]);
				// Set only after every column has parsed. If a parse throws partway through, the
				// flag stays false and the fields already assigned keep their values.
				mIsInit = true;
			}
		}
		
		/// <summary>
		/// Returns whichever ID Load stored, so lookups by ID work in the delayed path before any
		/// other field is filled.
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Completes a record whose Load ran in the delayed path. It parses the same columns in the
		/// same order as the eager branch of Load, except column 0, because ID was already set from
		/// the same text.
		/// </summary>
		private void Init()
		{
			// Depends on the row kept by the delayed Load. If the field is empty, Split returns a
			// single empty item and Items[1] throws IndexOutOfRangeException. That is also what
			// happens on a second call, because the row is cleared below.
			string[] Items = dataRow.Split('\t');
			this.Name = Items[1];
			this.StrDictID = int.Parse(Items[2]);
			this.Icon = Items[3];
			this.Type = int.Parse(Items[4]);
			this.GoalNum = long.Parse(Items[5]);
			this.ParamList.Add(long.Parse(Items[6]));
			this.ParamTypeList.Add(int.Parse(Items[7]));
			this.ParamList.Add(long.Parse(Items[8]));
			this.ParamTypeList.Add(int.Parse(Items[9]));
			this.BonusTypeList.Add(int.Parse(Items[10]));
			this.BonusIDList.Add(int.Parse(Items[11]));
			this.BonusNumList.Add(int.Parse(Items[12]));
			this.BonusTypeList.Add(int.Parse(Items[13]));
			this.BonusIDList.Add(int.Parse(Items[14]));
			this.BonusNumList.Add(int.Parse(Items[15]));
			this.AchievementPoint = int.Parse(Items[16]);
			this.ClassID = int.Parse(Items[17]);
			this.SubClassID = int.Parse(Items[18]);
			this.ShowAtClient = Items[19].ToUpper().Equals("TRUE");
			this.IsSendSystemShout = Items[20].ToUpper().Equals("TRUE");
			this.ShowNearList = Items[21].ToUpper().Equals("TRUE");
			this.StrDictionaryID = int.Parse(Items[22]);
			mIsInit = true;
			// Drops the raw text after its contents have been copied into the typed fields, so the
			// record stops holding both forms of the row.
			dataRow = string.Empty;
		}
		
		/// <summary>
		/// Filled only by the delayed branch of Load and emptied at the end of Init. It is never
		/// set in the eager branch.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Starts false and stays false after a delayed Load. It becomes true when the eager branch
		/// of Load or Init finishes parsing all columns.
		/// </summary>
		private bool mIsInit = false;
	}

	/// <summary> 成就 </summary>
	public class Tab_AchievementBaseProvider : DataInstance<Tab_AchievementBase>
	{
	}

	/// <summary> 成就大类 </summary>
	public class Tab_AchievementClass : IDataUnit
	{
		/// <summary> ID </summary>
		public int ID;
		/// <summary> 大类完成所需点数 </summary>
		public int CountPoint;
		/// <summary> 大类名称 </summary>
		public string Name;
		/// <summary> 包含的小类ID </summary>
		public List<int> SubClassIDList = new List<int>();

		/// <summary>
		/// Expects at least 33 columns: ID, a point count, a name, then 30 sub-class ID columns.
		/// The same parse exceptions and repeated-append behaviour apply as in the other records.
		/// </summary>
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// ID is the text before the first tab. A row without a tab throws before anything
				// else is stored.
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] Items = dataRow.Split('\t');
				this.ID = int.Parse(Items[0]);
				this.CountPoint = int.Parse(Items[1]);
				this.Name = Items[2];
				// Columns 3 through 32 are each appended in order, so SubClassIDList always has 30
				// entries after one load, and index i holds column i + 3. A blank cell among them
				// throws instead of being skipped, so unused slots must still contain a number.
				this.SubClassIDList.Add(int.Parse(Items[3]));
				this.SubClassIDList.Add(int.Parse(Items[4]));
				this.SubClassIDList.Add(int.Parse(Items[5]));
				this.SubClassIDList.Add(int.Parse(Items[6]));
				this.SubClassIDList.Add(int.Parse(Items[7]));
				this.SubClassIDList.Add(int.Parse(Items[8]));
				this.SubClassIDList.Add(int.Parse(Items[9]));
				this.SubClassIDList.Add(int.Parse(Items[10]));
				this.SubClassIDList.Add(int.Parse(Items[11]));
				this.SubClassIDList.Add(int.Parse(Items[12]));
				this.SubClassIDList.Add(int.Parse(Items[13]));
				this.SubClassIDList.Add(int.Parse(Items[14]));
				this.SubClassIDList.Add(int.Parse(Items[15]));
				this.SubClassIDList.Add(int.Parse(Items[16]));
				this.SubClassIDList.Add(int.Parse(Items[17]));
				this.SubClassIDList.Add(int.Parse(Items[18]));
				this.SubClassIDList.Add(int.Parse(Items[19]));
				this.SubClassIDList.Add(int.Parse(Items[20]));
				this.SubClassIDList.Add(int.Parse(Items[21]));
				this.SubClassIDList.Add(int.Parse(Items[22]));
				this.SubClassIDList.Add(int.Parse(Items[23]));
				this.SubClassIDList.Add(int.Parse(Items[24]));
				this.SubClassIDList.Add(int.Parse(Items[25]));
				this.SubClassIDList.Add(int.Parse(Items[26]));
				this.SubClassIDList.Add(int.Parse(Items[27]));
				this.SubClassIDList.Add(int.Parse(Items[28]));
				this.SubClassIDList.Add(int.Parse(Items[29]));
				this.SubClassIDList.Add(int.Parse(Items[30]));
				this.SubClassIDList.Add(int.Parse(Items[31]));
				this.SubClassIDList.Add(int.Parse(Items[32]));
				// Reached only after all 30 sub-class columns have parsed.
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Fills CountPoint, Name and the 30 sub-class IDs from the kept row in the same column
		/// order as the eager branch. It must run after a delayed Load and only once.
		/// </summary>
		private void Init()
		{
			// Splits the text kept by the delayed Load. An empty field yields one item, so
			// Items[1] throws.
			string[] Items = dataRow.Split('\t');
			this.CountPoint = int.Parse(Items[1]);
			this.Name = Items[2];
			this.SubClassIDList.Add(int.Parse(Items[3]));
			this.SubClassIDList.Add(int.Parse(Items[4]));
			this.SubClassIDList.Add(int.Parse(Items[5]));
			this.SubClassIDList.Add(int.Parse(Items[6]));
			this.SubClassIDList.Add(int.Parse(Items[7]));
			this.SubClassIDList.Add(int.Parse(Items[8]));
			this.SubClassIDList.Add(int.Parse(Items[9]));
			this.SubClassIDList.Add(int.Parse(Items[10]));
			this.SubClassIDList.Add(int.Parse(Items[11]));
			this.SubClassIDList.Add(int.Parse(Items[12]));
			this.SubClassIDList.Add(int.Parse(Items[13]));
			this.SubClassIDList.Add(int.Parse(Items[14]));
			this.SubClassIDList.Add(int.Parse(Items[15]));
			this.SubClassIDList.Add(int.Parse(Items[16]));
			this.SubClassIDList.Add(int.Parse(Items[17]));
			this.SubClassIDList.Add(int.Parse(Items[18]));
			this.SubClassIDList.Add(int.Parse(Items[19]));
			this.SubClassIDList.Add(int.Parse(Items[20]));
			this.SubClassIDList.Add(int.Parse(Items[21]));
			this.SubClassIDList.Add(int.Parse(Items[22]));
			this.SubClassIDList.Add(int.Parse(Items[23]));
			this.SubClassIDList.Add(int.Parse(Items[24]));
			this.SubClassIDList.Add(int.Parse(Items[25]));
			this.SubClassIDList.Add(int.Parse(Items[26]));
			this.SubClassIDList.Add(int.Parse(Items[27]));
			this.SubClassIDList.Add(int.Parse(Items[28]));
			this.SubClassIDList.Add(int.Parse(Items[29]));
			this.SubClassIDList.Add(int.Parse(Items[30]));
			this.SubClassIDList.Add(int.Parse(Items[31]));
			this.SubClassIDList.Add(int.Parse(Items[32]));
			mIsInit = true;
			// Clearing the row here means a second Init call fails rather than appending another
			// 30 entries to SubClassIDList.
			dataRow = string.Empty;
		}
		
		/// <summary>
		/// Holds the raw row between a delayed Load and Init.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// True only once CountPoint, Name and SubClassIDList have been filled by one of the two
		/// parsing paths.
		/// </summary>
		private bool mIsInit = false;
	}

	/// <summary> 成就大类 </summary>
	public class Tab_AchievementClassProvider : DataInstance<Tab_AchievementClass>
	{
	}

	/// <summary> 成就小类 </summary>
	public class Tab_AchievementSubClass : IDataUnit
	{
		/// <summary> ID </summary>
		public int ID;
		/// <summary> 小类名称 </summary>
		public string Name;
		/// <summary> 成就ID </summary>
		public List<int> AchievementIDList = new List<int>();

		/// <summary>
		/// Expects at least 32 columns: ID, name, then 30 achievement ID columns (indices 2 to 31).
		/// Non-numeric ID cells throw, and fewer columns throw IndexOutOfRangeException.
		/// </summary>
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Same ID extraction as the other records: the text up to the first tab is parsed
				// as an int, and leading or trailing spaces around the digits are accepted by
				// int.Parse.
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] Items = dataRow.Split('\t');
				this.ID = int.Parse(Items[0]);
				this.Name = Items[1];
				// Each of columns 2 to 31 is appended in order, giving AchievementIDList 30
				// entries per load, with index i taken from column i + 2.
				this.AchievementIDList.Add(int.Parse(Items[2]));
				this.AchievementIDList.Add(int.Parse(Items[3]));
				this.AchievementIDList.Add(int.Parse(Items[4]));
				this.AchievementIDList.Add(int.Parse(Items[5]));
				this.AchievementIDList.Add(int.Parse(Items[6]));
				this.AchievementIDList.Add(int.Parse(Items[7]));
				this.AchievementIDList.Add(int.Parse(Items[8]));
				this.AchievementIDList.Add(int.Parse(Items[9]));
				this.AchievementIDList.Add(int.Parse(Items[10]));
				this.AchievementIDList.Add(int.Parse(Items[11]));
				this.AchievementIDList.Add(int.Parse(Items[12]));
				this.AchievementIDList.Add(int.Parse(Items[13]));
				this.AchievementIDList.Add(int.Parse(Items[14]));
				this.AchievementIDList.Add(int.Parse(Items[15]));
				this.AchievementIDList.Add(int.Parse(Items[16]));
				this.AchievementIDList.Add(int.Parse(Items[17]));
				this.AchievementIDList.Add(int.Parse(Items[18]));
				this.AchievementIDList.Add(int.Parse(Items[19]));
				this.AchievementIDList.Add(int.Parse(Items[20]));
				this.AchievementIDList.Add(int.Parse(Items[21]));
				this.AchievementIDList.Add(int.Parse(Items[22]));
				this.AchievementIDList.Add(int.Parse(Items[23]));
				this.AchievementIDList.Add(int.Parse(Items[24]));
				this.AchievementIDList.Add(int.Parse(Items[25]));
				this.AchievementIDList.Add(int.Parse(Items[26]));
				this.AchievementIDList.Add(int.Parse(Items[27]));
				this.AchievementIDList.Add(int.Parse(Items[28]));
				this.AchievementIDList.Add(int.Parse(Items[29]));
				this.AchievementIDList.Add(int.Parse(Items[30]));
				this.AchievementIDList.Add(int.Parse(Items[31]));
				mIsInit = true;
			}
		}
		
		/// <summary>
		/// Returns the ID set by Load in either path.
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Same column mapping as the eager branch of Load, starting at column 1 because ID is
		/// already known.
		/// </summary>
		private void Init()
		{
			string[] Items = dataRow.Split('\t');
			this.Name = Items[1];
			this.AchievementIDList.Add(int.Parse(Items[2]));
			this.AchievementIDList.Add(int.Parse(Items[3]));
			this.AchievementIDList.Add(int.Parse(Items[4]));
			this.AchievementIDList.Add(int.Parse(Items[5]));
			this.AchievementIDList.Add(int.Parse(Items[6]));
			this.AchievementIDList.Add(int.Parse(Items[7]));
			this.AchievementIDList.Add(int.Parse(Items[8]));
			this.AchievementIDList.Add(int.Parse(Items[9]));
			this.AchievementIDList.Add(int.Parse(Items[10]));
			this.AchievementIDList.Add(int.Parse(Items[11]));
			this.AchievementIDList.Add(int.Parse(Items[12]));
			this.AchievementIDList.Add(int.Parse(Items[13]));
			this.AchievementIDList.Add(int.Parse(Items[14]));
			this.AchievementIDList.Add(int.Parse(Items[15]));
			this.AchievementIDList.Add(int.Parse(Items[16]));
			this.AchievementIDList.Add(int.Parse(Items[17]));
			this.AchievementIDList.Add(int.Parse(Items[18]));
			this.AchievementIDList.Add(int.Parse(Items[19]));
			this.AchievementIDList.Add(int.Parse(Items[20]));
			this.AchievementIDList.Add(int.Parse(Items[21]));
			this.AchievementIDList.Add(int.Parse(Items[22]));
			this.AchievementIDList.Add(int.Parse(Items[23]));
			this.AchievementIDList.Add(int.Parse(Items[24]));
			this.AchievementIDList.Add(int.Parse(Items[25]));
			this.AchievementIDList.Add(int.Parse(Items[26]));
			this.AchievementIDList.Add(int.Parse(Items[27]));
			this.AchievementIDList.Add(int.Parse(Items[28]));
			this.AchievementIDList.Add(int.Parse(Items[29]));
			this.AchievementIDList.Add(int.Parse(Items[30]));
			this.AchievementIDList.Add(int.Parse(Items[31]));
			mIsInit = true;
			// Empties the kept row once its columns have been copied into Name and the list.
			dataRow = string.Empty;
		}
		
		/// <summary>
		/// Holds the raw row only between a delayed Load and Init.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Set true at the end of each parsing path.
		/// </summary>
		private bool mIsInit = false;
	}

	/// <summary> 成就小类 </summary>
	public class Tab_AchievementSubClassProvider : DataInstance<Tab_AchievementSubClass>
	{
	}

	/// <summary> 封印之源奖励（通用） </summary>
	public class Tab_ActivityAncientSealProessReward : IDataUnit
	{
		/// <summary> 编号 </summary>
		public int ID;
		/// <summary> 阶段需求分配 </summary>
		public int ScoreLimit;
		/// <summary> 对应等级 </summary>
		public int Level;
		/// <summary> 语言表ID </summary>
		public int DicId;
		/// <summary> 奖励索引 </summary>
		public int BonusIndex;
		/// <summary> 显示上限 </summary>
		public int ShowLimit;
		/// <summary> 参数 </summary>
		public int Param;

		/// <summary>
		/// Expects at least seven columns, all integers (indices 0 to 6). This record has no list
		/// fields, so repeated loads overwrite values instead of accumulating them.
		/// </summary>
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Every column here goes through int.Parse, so a decimal such as 1.5 or an empty
				// cell throws FormatException.
				string[] Items = dataRow.Split('\t');
				this.ID = int.Parse(Items[0]);
				this.ScoreLimit = int.Parse(Items[1]);
				this.Level = int.Parse(Items[2]);
				this.DicId = int.Parse(Items[3]);
				this.BonusIndex = int.Parse(Items[4]);
				this.ShowLimit = int.Parse(Items[5]);
				// Column 6 is the last one read; anything after it in the row is ignored.
				this.Param = int.Parse(Items[6]);
				mIsInit = true;
			}
		}
		
		/// <summary>
		/// Returns the ID from column 0.
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Reassigns the six scalar fields from columns 1 to 6 of the kept row. It must follow a
		/// delayed Load, since it reads the text that path stored.
		/// </summary>
		private void Init()
		{
			string[] Items = dataRow.Split('\t');
			this.ScoreLimit = int.Parse(Items[1]);
			this.Level = int.Parse(Items[2]);
			this.DicId = int.Parse(Items[3]);
			this.BonusIndex = int.Parse(Items[4]);
			this.ShowLimit = int.Parse(Items[5]);
			this.Param = int.Parse(Items[6]);
			mIsInit = true;
			// After this the record no longer holds its source text.
			dataRow = string.Empty;
		}
		
		/// <summary>
		/// Non-empty only between a delayed Load and Init.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Set once the fields for columns 1 to 6 have been parsed.
		/// </summary>
		private bool mIsInit = false;
	}

	/// <summary> 封印之源奖励（通用） </summary>
	public class Tab_ActivityAncientSealProessRewardProvider : DataInstance<Tab_ActivityAncientSealProessReward>
	{
	}

	/// <summary> 封印之源宝藏 </summary>
	public class Tab_ActivityAncientSealSearch : IDataUnit
	{
		/// <summary> ID </summary>
		public int ID;
		/// <summary> 基础数量 </summary>
		public int BaseCount;
		/// <summary> 轮盘格子数 </summary>
		public int CellsNum;
		/// <summary> 返奖格子数 </summary>
		public int BackNum;
		/// <summary> 返奖概率 </summary>
		public int Probability;
		/// <summary> 返奖物品类型 </summary>
		public List<int> ItemList = new List<int>();
		/// <summary> 基础物品权重 </summary>
		public List<int> WeightList = new List<int>();
		/// <summary> 可以出现最大数量的物品 </summary>
		public List<int> MaxItemsList = new List<int>();
		/// <summary> 最大物品权重 </summary>
		public List<int> WeightMaxList = new List<int>();
		/// <summary> 点击地图NPC播动画 </summary>
		public string SprEnterName;
		/// <summary> 界面进入显示 </summary>
		public string EnterName;
		/// <summary> NPC动画名 </summary>
		public string SprHuntName;
		/// <summary> 传送地图X </summary>
		public List<float> HuntPosXList = new List<float>();
		/// <summary> 传送地图Y </summary>
		public List<float> HuntPosYList = new List<float>();
		/// <summary> 货币类型 </summary>
		public int MoneyType;
		/// <summary> 当前价格 </summary>
		public int CcurPrice;
		/// <summary> 世界等级 </summary>
		public int WorldLevel;
		/// <summary> 参数 </summary>
		public int Param;
		/// <summary> 刷新消耗 </summary>
		public int CostNum;
		/// <summary> 解锁消耗类型 </summary>
		public int UnlcokMoneyType;
		/// <summary> 解锁消耗数量 </summary>
		public int UnlcokMoneyNum;
		/// <summary> 显示物品的数量 </summary>
		public List<int> ItemNumList = new List<int>();
		/// <summary> 物品的最大数量 </summary>
		public List<int> ItemMaxNumList = new List<int>();
		/// <summary> 基础概率 </summary>
		public int BaseProbability;
		/// <summary> 增长概率 </summary>
		public int AddProbability;

		/// <summary>
		/// Expects at least 105 columns (indices 0 to 104). This is the widest layout in this
		/// group, so a row that is even one column short throws IndexOutOfRangeException near the
		/// end, after most fields have already been assigned.
		/// </summary>
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Delayed path: the ID is read from the leading text and the remaining 104 columns
				// are left for Init.
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Splitting once and indexing into the array keeps every later column lookup
				// constant-time; the fixed indices below are the only place the column layout is
				// encoded.
				string[] Items = dataRow.Split('\t');
				this.ID = int.Parse(Items[0]);
				this.BaseCount = int.Parse(Items[1]);
				this.CellsNum = int.Parse(Items[2]);
				this.BackNum = int.Parse(Items[3]);
				this.Probability = int.Parse(Items[4]);
				// Item and weight columns alternate from column 5 to column 26. Odd columns go to
				// ItemList and even columns to WeightList, giving 11 aligned pairs; for example,
				// column 5 pairs with column 6 as index 0, and column 25 with column 26 as index
				// 10.
				this.ItemList.Add(int.Parse(Items[5]));
				this.WeightList.Add(int.Parse(Items[6]));
				this.ItemList.Add(int.Parse(Items[7]));
				this.WeightList.Add(int.Parse(Items[8]));
				this.ItemList.Add(int.Parse(Items[9]));
				this.WeightList.Add(int.Parse(Items[10]));
				this.ItemList.Add(int.Parse(Items[11]));
				this.WeightList.Add(int.Parse(Items[12]));
				this.ItemList.Add(int.Parse(Items[13]));
				this.WeightList.Add(int.Parse(Items[14]));
				this.ItemList.Add(int.Parse(Items[15]));
				this.WeightList.Add(int.Parse(Items[16]));
				this.ItemList.Add(int.Parse(Items[17]));
				this.WeightList.Add(int.Parse(Items[18]));
				this.ItemList.Add(int.Parse(Items[19]));
				this.WeightList.Add(int.Parse(Items[20]));
				this.ItemList.Add(int.Parse(Items[21]));
				this.WeightList.Add(int.Parse(Items[22]));
				this.ItemList.Add(int.Parse(Items[23]));
				this.WeightList.Add(int.Parse(Items[24]));
				this.ItemList.Add(int.Parse(Items[25]));
				this.WeightList.Add(int.Parse(Items[26]));
				// Columns 27 to 36 alternate the same way, giving MaxItemsList and WeightMaxList
				// five aligned entries each.
				this.MaxItemsList.Add(int.Parse(Items[27]));
				this.WeightMaxList.Add(int.Parse(Items[28]));
				this.MaxItemsList.Add(int.Parse(Items[29]));
				this.WeightMaxList.Add(int.Parse(Items[30]));
				this.MaxItemsList.Add(int.Parse(Items[31]));
				this.WeightMaxList.Add(int.Parse(Items[32]));
				this.MaxItemsList.Add(int.Parse(Items[33]));
				this.WeightMaxList.Add(int.Parse(Items[34]));
				this.MaxItemsList.Add(int.Parse(Items[35]));
				this.WeightMaxList.Add(int.Parse(Items[36]));
				// Columns 37 to 39 are taken as raw text, with no trimming or checks, and are kept
				// even if empty.
				this.SprEnterName = Items[37];
				this.EnterName = Items[38];
				this.SprHuntName = Items[39];
				// Coordinates run in X/Y pairs over columns 40 to 79, so HuntPosXList and
				// HuntPosYList each get 20 entries, and index i comes from columns 40 + 2i and 41
				// + 2i. Parsing with InvariantCulture makes 12.5 read the same on every system
				// locale, unlike the int columns, which use the current culture.
				this.HuntPosXList.Add(float.Parse(Items[40], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[41], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[42], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[43], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[44], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[45], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[46], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[47], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[48], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[49], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[50], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[51], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[52], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[53], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[54], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[55], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[56], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[57], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[58], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[59], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[60], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[61], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[62], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[63], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[64], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[65], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[66], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[67], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[68], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[69], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[70], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[71], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[72], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[73], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[74], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[75], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[76], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[77], CultureInfo.InvariantCulture));
				this.HuntPosXList.Add(float.Parse(Items[78], CultureInfo.InvariantCulture));
				this.HuntPosYList.Add(float.Parse(Items[79], CultureInfo.InvariantCulture));
				// Columns 80 to 86 are single integer settings, each parsed to its own field.
				this.MoneyType = int.Parse(Items[80]);
				this.CcurPrice = int.Parse(Items[81]);
				this.WorldLevel = int.Parse(Items[82]);
				this.Param = int.Parse(Items[83]);
				this.CostNum = int.Parse(Items[84]);
				this.UnlcokMoneyType = int.Parse(Items[85]);
				this.UnlcokMoneyNum = int.Parse(Items[86]);
				// Columns 87 to 97 give ItemNumList 11 entries, the same count as ItemList.
				this.ItemNumList.Add(int.Parse(Items[87]));
				this.ItemNumList.Add(int.Parse(Items[88]));
				this.ItemNumList.Add(int.Parse(Items[89]));
				this.ItemNumList.Add(int.Parse(Items[90]));
				this.ItemNumList.Add(int.Parse(Items[91]));
				this.ItemNumList.Add(int.Parse(Items[92]));
				this.ItemNumList.Add(int.Parse(Items[93]));
				this.ItemNumList.Add(int.Parse(Items[94]));
				this.ItemNumList.Add(int.Parse(Items[95]));
				this.ItemNumList.Add(int.Parse(Items[96]));
				this.ItemNumList.Add(int.Parse(Items[97]));
				// Columns 98 to 102 give ItemMaxNumList five entries, the same count as
				// MaxItemsList.
				this.ItemMaxNumList.Add(int.Parse(Items[98]));
				this.ItemMaxNumList.Add(int.Parse(Items[99]));
				this.ItemMaxNumList.Add(int.Parse(Items[100]));
				this.ItemMaxNumList.Add(int.Parse(Items[101]));
				this.ItemMaxNumList.Add(int.Parse(Items[102]));
				// Column 104 is the last one read, so the row needs at least 105 columns.
				this.BaseProbability = int.Parse(Items[103]);
				this.AddProbability = int.Parse(Items[104]);
				// Reached only if all 104 columns after ID have parsed.
				mIsInit = true;
			}
		}
		
		/// <summary>
		/// Returns the ID from either branch of Load.
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Repeats the eager parsing for columns 1 to 104 of the kept row. Calling it after an
		/// eager Load would find an empty row and throw at Items[1] before appending anything.
		/// </summary>
		private void Init()
		{
			// Uses the row stored by the delayed Load. All list appends below depend on that text
			// still being present.
			string[] Items = dataRow.Split('\t');
			this.BaseCount = int.Parse(Items[1]);
			this.CellsNum = int.Parse(Items[2]);
			this.BackNum = int.Parse(Items[3]);
			this.Probability = int.Parse(Items[4]);
			this.ItemList.Add(int.Parse(Items[5]));
			this.WeightList.Add(int.Parse(Items[6]));
			this.ItemList.Add(int.Parse(Items[7]));
			this.WeightList.Add(int.Parse(Items[8]));
			this.ItemList.Add(int.Parse(Items[9]));
			this.WeightList.Add(int.Parse(Items[10]));
			this.ItemList.Add(int.Parse(Items[11]));
			this.WeightList.Add(int.Parse(Items[12]));
			this.ItemList.Add(int.Parse(Items[13]));
			this.WeightList.Add(int.Parse(Items[14]));
			this.ItemList.Add(int.Parse(Items[15]));
			this.WeightList.Add(int.Parse(Items[16]));
			this.ItemList.Add(int.Parse(Items[17]));
			this.WeightList.Add(int.Parse(Items[18]));
			this.ItemList.Add(int.Parse(Items[19]));
			this.WeightList.Add(int.Parse(Items[20]));
			this.ItemList.Add(int.Parse(Items[21]));
			this.WeightList.Add(int.Parse(Items[22]));
			this.ItemList.Add(int.Parse(Items[23]));
			this.WeightList.Add(int.Parse(Items[24]));
			this.ItemList.Add(int.Parse(Items[25]));
			this.WeightList.Add(int.Parse(Items[26]));
			this.MaxItemsList.Add(int.Parse(Items[27]));
			this.WeightMaxList.Add(int.Parse(Items[28]));
			this.MaxItemsList.Add(int.Parse(Items[29]));
			this.WeightMaxList.Add(int.Parse(Items[30]));
			this.MaxItemsList.Add(int.Parse(Items[31]));
			this.WeightMaxList.Add(int.Parse(Items[32]));
			this.MaxItemsList.Add(int.Parse(Items[33]));
			this.WeightMaxList.Add(int.Parse(Items[34]));
			this.MaxItemsList.Add(int.Parse(Items[35]));
			this.WeightMaxList.Add(int.Parse(Items[36]));
			this.SprEnterName = Items[37];
			this.EnterName = Items[38];
			this.SprHuntName = Items[39];
			// Same X/Y interleaving as in Load: even columns 40 to 78 go to X and odd columns 41
			// to 79 go to Y.
			this.HuntPosXList.Add(float.Parse(Items[40], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[41], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[42], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[43], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[44], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[45], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[46], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[47], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[48], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[49], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[50], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[51], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[52], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[53], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[54], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[55], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[56], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[57], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[58], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[59], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[60], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[61], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[62], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[63], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[64], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[65], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[66], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[67], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[68], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[69], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[70], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[71], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[72], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[73], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[74], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[75], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[76], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[77], CultureInfo.InvariantCulture));
			this.HuntPosXList.Add(float.Parse(Items[78], CultureInfo.InvariantCulture));
			this.HuntPosYList.Add(float.Parse(Items[79], CultureInfo.InvariantCulture));
			this.MoneyType = int.Parse(Items[80]);
			this.CcurPrice = int.Parse(Items[81]);
			this.WorldLevel = int.Parse(Items[82]);
			this.Param = int.Parse(Items[83]);
			this.CostNum = int.Parse(Items[84]);
			this.UnlcokMoneyType = int.Parse(Items[85]);
			this.UnlcokMoneyNum = int.Parse(Items[86]);
			this.ItemNumList.Add(int.Parse(Items[87]));
			this.ItemNumList.Add(int.Parse(Items[88]));
			this.ItemNumList.Add(int.Parse(Items[89]));
			this.ItemNumList.Add(int.Parse(Items[90]));
			this.ItemNumList.Add(int.Parse(Items[91]));
			this.ItemNumList.Add(int.Parse(Items[92]));
			this.ItemNumList.Add(int.Parse(Items[93]));
			this.ItemNumList.Add(int.Parse(Items[94]));
			this.ItemNumList.Add(int.Parse(Items[95]));
			this.ItemNumList.Add(int.Parse(Items[96]));
			this.ItemNumList.Add(int.Parse(Items[97]));
			this.ItemMaxNumList.Add(int.Parse(Items[98]));
			this.ItemMaxNumList.Add(int.Parse(Items[99]));
			this.ItemMaxNumList.Add(int.Parse(Items[100]));
			this.ItemMaxNumList.Add(int.Parse(Items[101]));
			this.ItemMaxNumList.Add(int.Parse(Items[102]));
			this.BaseProbability = int.Parse(Items[103]);
			this.AddProbability = int.Parse(Items[104]);
			mIsInit = true;
			// Clearing the 105-column row frees the text once every list and field has been
			// filled.
			dataRow = string.Empty;
		}
		
		/// <summary>
		/// Kept only between a delayed Load and Init. In the eager path it stays empty.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// False after a delayed Load until Init completes. True straight after an eager Load.
		/// </summary>
		private bool mIsInit = false;
	}

	/// <summary> 封印之源宝藏 </summary>
	public class Tab_ActivityAncientSealSearchProvider : DataInstance<Tab_ActivityAncientSealSearch>
	{
	}

}
