/*
 * Reads one tab-separated row of the tower stage table into a Tab_CopySceneTower record of 44
 * columns. Load either parses all of them at once or, under DataProvider.IsDelayLoad, keeps the
 * raw row plus the Id from its first cell, and Init later parses columns 1 to 43 and clears the
 * saved text. Five monster slots are spread over four parallel lists that share one index per
 * slot. Three reward item ids with their counts and four job ids follow in list form.
 */
using System.Collections.Generic;
using System;
using System.Globalization;
namespace Shark
{
	//镇妖塔关卡数据
	public class Tab_CopySceneTower : IDataUnit
	{
		public int Id;		//主键Id
		public string TowerName;		//镇妖塔名称
		public string Name;		//阶层名称
		public string RankTowerName;		//排行名称
		public int DescStrDictID;		//通关要求字典ID
		public int StageClearDrop;		//通关战报奖励表
		public int StageClearRuneExp;		//符文的经验,用于页面显示
		public int MosterFakeObjId;		//预览怪物
		/// <summary>
		/// Index k of MonsterIDList, MonsterPosXList, MonsterPosZList and MonsterRotationList
		/// describes the same monster slot; all four lists get one entry per slot, five in total.
		/// </summary>
		public System.Collections.Generic.List<int> MonsterIDList = new System.Collections.Generic.List<int> {};
		public System.Collections.Generic.List<int> MonsterPosXList = new System.Collections.Generic.List<int> {};
		public System.Collections.Generic.List<int> MonsterPosZList = new System.Collections.Generic.List<int> {};
		/// <summary>
		/// Rotations are floats, though only some of their source columns accept a decimal value.
		/// </summary>
		public System.Collections.Generic.List<float> MonsterRotationList = new System.Collections.Generic.List<float> {};
		public int RecommendPower;		//推荐战力
		public bool IsUnlockRune;		//过关解锁符文
		public int ConditionType;		//解锁满足条件
		public int LevelLimit;		//解锁等级
		public int YuanShenLevelLimit;		//解锁原神等级
		public string TowerNumString;		//阶层标识
		/// <summary>
		/// Index k here pairs with index k of RewardItemCountList, reading columns 34+k and 37+k;
		/// for example, k = 1 takes columns 35 and 36+1 = 38.
		/// </summary>
		public System.Collections.Generic.List<int> RewardItemIDList = new System.Collections.Generic.List<int> {};
		public System.Collections.Generic.List<int> RewardItemCountList = new System.Collections.Generic.List<int> {};
		/// <summary>
		/// Four ids from columns 40 to 43, kept separate from the three-entry item lists.
		/// </summary>
		public System.Collections.Generic.List<int> RewardJobIDList = new System.Collections.Generic.List<int> {};
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.Id = int.Parse((dataRow.Substring(0,dataRow.IndexOf('\t'))));
				return;
			}		
			// The row needs at least 44 cells, or indexing past the end throws.
			string[] dataTabRow=dataRow.Split(new char[]{'\t'});
			Id = (int.Parse(dataTabRow[0]));
			TowerName = (dataTabRow[1]);
			Name = (dataTabRow[2]);
			RankTowerName = (dataTabRow[3]);
			DescStrDictID = (int.Parse(dataTabRow[4]));
			StageClearDrop = (int.Parse(dataTabRow[5]));
			StageClearRuneExp = (int.Parse(dataTabRow[6]));
			MosterFakeObjId = (int.Parse(dataTabRow[7]));
			// Each slot takes four consecutive columns in the order id, X, Z, rotation, starting
			// at column 8. Slot s (0 to 4) begins at 8 + 4s, so slot 2 reads columns 16 to 19.
			MonsterIDList.Add(int.Parse(dataTabRow[8]));
			MonsterPosXList.Add(int.Parse(dataTabRow[9]));
			MonsterPosZList.Add(int.Parse(dataTabRow[10]));
			// Parsing with the invariant culture means "1.5" reads as one and a half whatever the
			// machine's locale, where a comma-decimal culture would otherwise misread it.
			MonsterRotationList.Add(float.Parse(dataTabRow[11], CultureInfo.InvariantCulture));
			MonsterIDList.Add(int.Parse(dataTabRow[12]));
			MonsterPosXList.Add(int.Parse(dataTabRow[13]));
			MonsterPosZList.Add(int.Parse(dataTabRow[14]));
			MonsterRotationList.Add(float.Parse(dataTabRow[15], CultureInfo.InvariantCulture));
			MonsterIDList.Add(int.Parse(dataTabRow[16]));
			MonsterPosXList.Add(int.Parse(dataTabRow[17]));
			MonsterPosZList.Add(int.Parse(dataTabRow[18]));
			MonsterRotationList.Add(float.Parse(dataTabRow[19], CultureInfo.InvariantCulture));
			MonsterIDList.Add(int.Parse(dataTabRow[20]));
			MonsterPosXList.Add(int.Parse(dataTabRow[21]));
			MonsterPosZList.Add(int.Parse(dataTabRow[22]));
			// The last two slots read rotation as an int and convert it, so columns 23 and 27 must
			// hold whole numbers; "90" works, while "90.5" throws FormatException.
			MonsterRotationList.Add((float)int.Parse(dataTabRow[23]));
			MonsterIDList.Add(int.Parse(dataTabRow[24]));
			MonsterPosXList.Add(int.Parse(dataTabRow[25]));
			MonsterPosZList.Add(int.Parse(dataTabRow[26]));
			MonsterRotationList.Add((float)int.Parse(dataTabRow[27]));
			RecommendPower = (int.Parse(dataTabRow[28]));
			// True only when the upper-cased cell equals "TRUE"; anything else is false.
			IsUnlockRune = ((dataTabRow[29].ToUpper().Equals("TRUE")) ? true : false);
			ConditionType = (int.Parse(dataTabRow[30]));
			LevelLimit = (int.Parse(dataTabRow[31]));
			YuanShenLevelLimit = (int.Parse(dataTabRow[32]));
			// Kept as raw text, so this cell may be empty or non-numeric.
			TowerNumString = (dataTabRow[33]);
			RewardItemIDList.Add(int.Parse(dataTabRow[34]));
			RewardItemIDList.Add(int.Parse(dataTabRow[35]));
			RewardItemIDList.Add(int.Parse(dataTabRow[36]));
			RewardItemCountList.Add(int.Parse(dataTabRow[37]));
			RewardItemCountList.Add(int.Parse(dataTabRow[38]));
			RewardItemCountList.Add(int.Parse(dataTabRow[39]));
			RewardJobIDList.Add(int.Parse(dataTabRow[40]));
			RewardJobIDList.Add(int.Parse(dataTabRow[41]));
			RewardJobIDList.Add(int.Parse(dataTabRow[42]));
			RewardJobIDList.Add(int.Parse(dataTabRow[43]));
			mIsInit=true;
		}
		public int GetId()
		{
			return Id;
		}
		private void Init()
		{
			// Column 0 is skipped because the delayed Load already set Id; every other column
			// follows the same rules as Load, including the int-only rotation cells.
			string[] dataTabRow=dataRow.Split(new char[]{'\t'});
			TowerName = (dataTabRow[1]);
			Name = (dataTabRow[2]);
			RankTowerName = (dataTabRow[3]);
			DescStrDictID = (int.Parse(dataTabRow[4]));
			StageClearDrop = (int.Parse(dataTabRow[5]));
			StageClearRuneExp = (int.Parse(dataTabRow[6]));
			MosterFakeObjId = (int.Parse(dataTabRow[7]));
			MonsterIDList.Add(int.Parse(dataTabRow[8]));
			MonsterPosXList.Add(int.Parse(dataTabRow[9]));
			MonsterPosZList.Add(int.Parse(dataTabRow[10]));
			MonsterRotationList.Add(float.Parse(dataTabRow[11], CultureInfo.InvariantCulture));
			MonsterIDList.Add(int.Parse(dataTabRow[12]));
			MonsterPosXList.Add(int.Parse(dataTabRow[13]));
			MonsterPosZList.Add(int.Parse(dataTabRow[14]));
			MonsterRotationList.Add(float.Parse(dataTabRow[15], CultureInfo.InvariantCulture));
			MonsterIDList.Add(int.Parse(dataTabRow[16]));
			MonsterPosXList.Add(int.Parse(dataTabRow[17]));
			MonsterPosZList.Add(int.Parse(dataTabRow[18]));
			MonsterRotationList.Add(float.Parse(dataTabRow[19], CultureInfo.InvariantCulture));
			MonsterIDList.Add(int.Parse(dataTabRow[20]));
			MonsterPosXList.Add(int.Parse(dataTabRow[21]));
			MonsterPosZList.Add(int.Parse(dataTabRow[22]));
			MonsterRotationList.Add((float)int.Parse(dataTabRow[23]));
			MonsterIDList.Add(int.Parse(dataTabRow[24]));
			MonsterPosXList.Add(int.Parse(dataTabRow[25]));
			MonsterPosZList.Add(int.Parse(dataTabRow[26]));
			MonsterRotationList.Add((float)int.Parse(dataTabRow[27]));
			RecommendPower = (int.Parse(dataTabRow[28]));
			IsUnlockRune = ((dataTabRow[29].ToUpper().Equals("TRUE")) ? true : false);
			ConditionType = (int.Parse(dataTabRow[30]));
			LevelLimit = (int.Parse(dataTabRow[31]));
			YuanShenLevelLimit = (int.Parse(dataTabRow[32]));
			TowerNumString = (dataTabRow[33]);
			RewardItemIDList.Add(int.Parse(dataTabRow[34]));
			RewardItemIDList.Add(int.Parse(dataTabRow[35]));
			RewardItemIDList.Add(int.Parse(dataTabRow[36]));
			RewardItemCountList.Add(int.Parse(dataTabRow[37]));
			RewardItemCountList.Add(int.Parse(dataTabRow[38]));
			RewardItemCountList.Add(int.Parse(dataTabRow[39]));
			RewardJobIDList.Add(int.Parse(dataTabRow[40]));
			RewardJobIDList.Add(int.Parse(dataTabRow[41]));
			RewardJobIDList.Add(int.Parse(dataTabRow[42]));
			RewardJobIDList.Add(int.Parse(dataTabRow[43]));
			mIsInit=true;
			dataRow=string.Empty;
		}
		private string dataRow=string.Empty;
		private bool mIsInit=false;
	}
	/// <summary>
	/// Ties Tab_CopySceneTower to DataInstance with no members of its own.
	/// </summary>
	public class Tab_CopySceneTowerProvider:DataInstance<Tab_CopySceneTower>
	{
	}
}
