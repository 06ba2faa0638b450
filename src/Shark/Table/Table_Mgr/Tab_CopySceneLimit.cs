/*
 * Turns one tab-separated row of the dungeon list table into a Tab_CopySceneLimit record, either
 * at once or in two steps. Load checks DataProvider.IsDelayLoad. When it is set, Load reads only
 * the Id and keeps the raw row in dataRow, and the private Init parses the rest from that saved
 * text. Otherwise Load parses every column immediately. Both paths read the same fixed column
 * order, 0 through 67, and set mIsInit once the fields are filled.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
	//副本列表数据
	public class Tab_CopySceneLimit : IDataUnit
	{
		public int Id;		//主键Id
		public string Name;		//名称
		public int CopySceneType;		//副本类型
		public int AdaptType;		//适配类型 ，决定该副本的等级适配方式
		public int MinAdvanced;		//最小进阶要求
		public int MaxAdvance;		//最大进阶要求
		public int MinLvl;		//最小等级要求
		public int MaxLvl;		//最大等级要求
		public int MinMenCount;		//每次自动匹配的最小人数（例如8人本是6，9人本是7）
		public int MaxMemCount;		//最大多少人可以进入
		public int AttendTimes;		//（自然日）每天默认次数
		public int RefreshType;		//刷新类型
		public int MDId;		//进入扣除体力或活力表对应的Id
		public int SceneId;		//相关场景
		public int ScriptId;		//剧情ID
		public int WaitStarTime;		//等待开始时间，配0时数值保持0
		public int LogicTime;		//逻辑插入时间(s)。  值为-1时该副本永久持续。值为10时该副本持续剩余时间10s后副本提前关闭
		public int WaitEndTime;		//怪物全部出生后继续存在时间，将存在怪物的统一清空，单位秒
		public int LogicInterval;		//逻辑插入间隔时间
		public int RankID;		//对应的PvE排行榜类型
		public int ActivityID;		//活动编号
		public int CsBonusRefresh;		//公会分享次数不足时是否提示（1:是 2:否）
		public int CSBonusTimes;		//基础每日公会加成次数
		public int CSBonusID;		//需要使用的公会绩效表ID：max（0，当前绩效-表中继承绩效+1）
		public int CSBonusMDID;		//需要使用的公会副本MDID
		public int ExtraPassLimit;		//额外通关奖励用的通关上限，若无该行号表配0
		public int ExtraPassReward;		//额外通关用的最高MDID，若无该行号表配0
		public int HelpWeakLimit;		//助战保底最低等级
		public int HelpWeakReward;		//助战保底MDID消耗
		public int LeaderShipsTime;		//购买领队权限时间表id
		public int LeaderReward;		//队长奖励最高类型，若无奖励则配0
		public int MemberReward;		//队员奖励最高类型，若无奖励则配0
		public int TeamMoneyMDID;		//每天队伍资金MDID；
		public int PassIndex;		//副本需要通关该编号的副本才可以进入，如果没有要求，则配0
		public int ReliveTimes;		//复活次数（自然日）
		public int FriendValue;		//好友度
		/// <summary>
		/// Although the text describes several ids, the code parses this cell as a single int, so
		/// it must hold one integer or int.Parse throws.
		/// </summary>
		public int TargetDictID;		//副本特殊要求的文字 可用字典表 “字典id~字典id~字典id“ 配置如果一个副本有三组可通关排名，那么此处可用3个字典id给界面描述
		/// <summary>
		/// Filled from columns 37, 38 and 39 by Add, so the three ids sit at index 0, 1 and 2 when
		/// the list starts empty.
		/// </summary>
		public System.Collections.Generic.List<int> GuideDictIDList = new System.Collections.Generic.List<int> {};
		public int DamageRankID;		//对应伤害的排行榜类型
		public int TeamPlatformId;		//组队平台id（需要外部RPC来申请就是1 反之为0）
		public int MissionLimitID;		//配表中没有就填-1
		public int ReliveMdid;		//复活操作需要MDID
		public int BuyAttendTimesMDID;		//购买重复入副本次数
		public int UseItemAddCountID;
		public int CoolDownTimeMDID;		//点击创建/加入副本时额外进入的CD
		public int CoolDownTime;		//点击创建/加入副本时额外进入的CD时间
		public int CostItemID;		//进入副本后消耗的物品ID
		public int CostNum;		//进入副本后消耗的物品个数
		public int IntroduceId;
		public bool CanMopUp;		//是否可以扫荡
		public bool CanGotoCopyScene;
		public int VIPLimitID;		//配表中没有请配-1
		public int BuyCostID;		//购买次数最低MidID;
		public bool IsNowCount;
		public int SJMissionLimit;		//商家任务配置关卡ID
		public bool IsShowAutoExit;		//主界面自动匹配功能UI是否隐藏
		public int EvaluationId;		//玩法评分ID
		public bool IsShowMov;		//结算动作表现
		public int EvaluationLogic;		//玩法的评分逻辑,配在常量表 玩法类型不同 公式也不完全一样
		public int TreasureId;		//通关宝箱奖励ID
		public int XianYuID;		//险域专属评分字典
		public int CDLevelLimit;		//相关场景
		public int CarnivalId;
		public int LevelSealId;		//对应封印
		public bool IsDieEnd;		//死亡直接结算
		public int ChangeJobLimit;		//转职次数大于该值，副本才出现
		/// <summary>
		/// Column 0 is the Id. In delay mode the Id is the text before the first tab, so
		/// "1001\tName\t..." yields Id 1001 and leaves every other field at its default with
		/// mIsInit false. A row with no tab makes IndexOf return -1 and Substring throw.
		/// </summary>
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.Id = int.Parse((dataRow.Substring(0,dataRow.IndexOf('\t'))));
				return;
			}		
			// Split keeps empty cells, so a blank column still takes its index. The row needs at
			// least 68 cells, or indexing past the end throws IndexOutOfRangeException.
			string[] dataTabRow=dataRow.Split(new char[]{'\t'});
			// int.Parse uses the current culture and throws FormatException on an empty or
			// non-numeric cell and OverflowException outside the int range, so one bad cell stops
			// the whole row.
			Id = (int.Parse(dataTabRow[0]));
			// Name is kept exactly as the cell text, with no trimming or conversion.
			Name = (dataTabRow[1]);
			CopySceneType = (int.Parse(dataTabRow[2]));
			AdaptType = (int.Parse(dataTabRow[3]));
			MinAdvanced = (int.Parse(dataTabRow[4]));
			MaxAdvance = (int.Parse(dataTabRow[5]));
			MinLvl = (int.Parse(dataTabRow[6]));
			MaxLvl = (int.Parse(dataTabRow[7]));
			MinMenCount = (int.Parse(dataTabRow[8]));
			MaxMemCount = (int.Parse(dataTabRow[9]));
			AttendTimes = (int.Parse(dataTabRow[10]));
			RefreshType = (int.Parse(dataTabRow[11]));
			MDId = (int.Parse(dataTabRow[12]));
			SceneId = (int.Parse(dataTabRow[13]));
			ScriptId = (int.Parse(dataTabRow[14]));
			WaitStarTime = (int.Parse(dataTabRow[15]));
			LogicTime = (int.Parse(dataTabRow[16]));
			WaitEndTime = (int.Parse(dataTabRow[17]));
			LogicInterval = (int.Parse(dataTabRow[18]));
			RankID = (int.Parse(dataTabRow[19]));
			ActivityID = (int.Parse(dataTabRow[20]));
			CsBonusRefresh = (int.Parse(dataTabRow[21]));
			CSBonusTimes = (int.Parse(dataTabRow[22]));
			CSBonusID = (int.Parse(dataTabRow[23]));
			CSBonusMDID = (int.Parse(dataTabRow[24]));
			ExtraPassLimit = (int.Parse(dataTabRow[25]));
			ExtraPassReward = (int.Parse(dataTabRow[26]));
			HelpWeakLimit = (int.Parse(dataTabRow[27]));
			HelpWeakReward = (int.Parse(dataTabRow[28]));
			LeaderShipsTime = (int.Parse(dataTabRow[29]));
			LeaderReward = (int.Parse(dataTabRow[30]));
			MemberReward = (int.Parse(dataTabRow[31]));
			TeamMoneyMDID = (int.Parse(dataTabRow[32]));
			PassIndex = (int.Parse(dataTabRow[33]));
			ReliveTimes = (int.Parse(dataTabRow[34]));
			FriendValue = (int.Parse(dataTabRow[35]));
			TargetDictID = (int.Parse(dataTabRow[36]));
			GuideDictIDList.Add(int.Parse(dataTabRow[37]));
			GuideDictIDList.Add(int.Parse(dataTabRow[38]));
			GuideDictIDList.Add(int.Parse(dataTabRow[39]));
			DamageRankID = (int.Parse(dataTabRow[40]));
			TeamPlatformId = (int.Parse(dataTabRow[41]));
			MissionLimitID = (int.Parse(dataTabRow[42]));
			ReliveMdid = (int.Parse(dataTabRow[43]));
			BuyAttendTimesMDID = (int.Parse(dataTabRow[44]));
			UseItemAddCountID = (int.Parse(dataTabRow[45]));
			CoolDownTimeMDID = (int.Parse(dataTabRow[46]));
			CoolDownTime = (int.Parse(dataTabRow[47]));
			CostItemID = (int.Parse(dataTabRow[48]));
			CostNum = (int.Parse(dataTabRow[49]));
			IntroduceId = (int.Parse(dataTabRow[50]));
			// A boolean cell is true only when its upper-cased text equals "TRUE", so "true" and
			// "True" give true while "1", "yes" or an empty cell give false without throwing.
			CanMopUp = ((dataTabRow[51].ToUpper().Equals("TRUE")) ? true : false);
			CanGotoCopyScene = ((dataTabRow[52].ToUpper().Equals("TRUE")) ? true : false);
			VIPLimitID = (int.Parse(dataTabRow[53]));
			BuyCostID = (int.Parse(dataTabRow[54]));
			IsNowCount = ((dataTabRow[55].ToUpper().Equals("TRUE")) ? true : false);
			SJMissionLimit = (int.Parse(dataTabRow[56]));
			IsShowAutoExit = ((dataTabRow[57].ToUpper().Equals("TRUE")) ? true : false);
			EvaluationId = (int.Parse(dataTabRow[58]));
			IsShowMov = ((dataTabRow[59].ToUpper().Equals("TRUE")) ? true : false);
			EvaluationLogic = (int.Parse(dataTabRow[60]));
			TreasureId = (int.Parse(dataTabRow[61]));
			XianYuID = (int.Parse(dataTabRow[62]));
			CDLevelLimit = (int.Parse(dataTabRow[63]));
			CarnivalId=(int.Parse(dataTabRow[64]));
			LevelSealId = (int.Parse(dataTabRow[65]));
			IsDieEnd = ((dataTabRow[66].ToUpper().Equals("TRUE")) ? true : false);
			ChangeJobLimit = (int.Parse(dataTabRow[67]));
			// Marks the fields as filled; the delay path returns before reaching this, so there it
			// stays false.
			mIsInit=true;
		}
		/// <summary>
		/// Returns Id, which both load paths set, so lookups by key work even before the delayed
		/// fields are parsed.
		/// </summary>
		public int GetId()
		{
			return Id;
		}
		/// <summary>
		/// Finishes a delayed load from the row saved in dataRow. It skips column 0 because Load
		/// already set Id, then parses columns 1 through 67 with the same rules as Load. If dataRow
		/// is empty, Split yields a single empty cell and reading index 1 throws.
		/// </summary>
		private void Init()
		{
			string[] dataTabRow=dataRow.Split(new char[]{'\t'});
			Name = (dataTabRow[1]);
			CopySceneType = (int.Parse(dataTabRow[2]));
			AdaptType = (int.Parse(dataTabRow[3]));
			MinAdvanced = (int.Parse(dataTabRow[4]));
			MaxAdvance = (int.Parse(dataTabRow[5]));
			MinLvl = (int.Parse(dataTabRow[6]));
			MaxLvl = (int.Parse(dataTabRow[7]));
			MinMenCount = (int.Parse(dataTabRow[8]));
			MaxMemCount = (int.Parse(dataTabRow[9]));
			AttendTimes = (int.Parse(dataTabRow[10]));
			RefreshType = (int.Parse(dataTabRow[11]));
			MDId = (int.Parse(dataTabRow[12]));
			SceneId = (int.Parse(dataTabRow[13]));
			ScriptId = (int.Parse(dataTabRow[14]));
			WaitStarTime = (int.Parse(dataTabRow[15]));
			LogicTime = (int.Parse(dataTabRow[16]));
			WaitEndTime = (int.Parse(dataTabRow[17]));
			LogicInterval = (int.Parse(dataTabRow[18]));
			RankID = (int.Parse(dataTabRow[19]));
			ActivityID = (int.Parse(dataTabRow[20]));
			CsBonusRefresh = (int.Parse(dataTabRow[21]));
			CSBonusTimes = (int.Parse(dataTabRow[22]));
			CSBonusID = (int.Parse(dataTabRow[23]));
			CSBonusMDID = (int.Parse(dataTabRow[24]));
			ExtraPassLimit = (int.Parse(dataTabRow[25]));
			ExtraPassReward = (int.Parse(dataTabRow[26]));
			HelpWeakLimit = (int.Parse(dataTabRow[27]));
			HelpWeakReward = (int.Parse(dataTabRow[28]));
			LeaderShipsTime = (int.Parse(dataTabRow[29]));
			LeaderReward = (int.Parse(dataTabRow[30]));
			MemberReward = (int.Parse(dataTabRow[31]));
			TeamMoneyMDID = (int.Parse(dataTabRow[32]));
			PassIndex = (int.Parse(dataTabRow[33]));
			ReliveTimes = (int.Parse(dataTabRow[34]));
			FriendValue = (int.Parse(dataTabRow[35]));
			TargetDictID = (int.Parse(dataTabRow[36]));
			GuideDictIDList.Add(int.Parse(dataTabRow[37]));
			GuideDictIDList.Add(int.Parse(dataTabRow[38]));
			GuideDictIDList.Add(int.Parse(dataTabRow[39]));
			DamageRankID = (int.Parse(dataTabRow[40]));
			TeamPlatformId = (int.Parse(dataTabRow[41]));
			MissionLimitID = (int.Parse(dataTabRow[42]));
			ReliveMdid = (int.Parse(dataTabRow[43]));
			BuyAttendTimesMDID = (int.Parse(dataTabRow[44]));
			UseItemAddCountID = (int.Parse(dataTabRow[45]));
			CoolDownTimeMDID = (int.Parse(dataTabRow[46]));
			CoolDownTime = (int.Parse(dataTabRow[47]));
			CostItemID = (int.Parse(dataTabRow[48]));
			CostNum = (int.Parse(dataTabRow[49]));
			IntroduceId = (int.Parse(dataTabRow[50]));
			CanMopUp = ((dataTabRow[51].ToUpper().Equals("TRUE")) ? true : false);
			CanGotoCopyScene = ((dataTabRow[52].ToUpper().Equals("TRUE")) ? true : false);
			VIPLimitID = (int.Parse(dataTabRow[53]));
			BuyCostID = (int.Parse(dataTabRow[54]));
			IsNowCount = ((dataTabRow[55].ToUpper().Equals("TRUE")) ? true : false);
			SJMissionLimit = (int.Parse(dataTabRow[56]));
			IsShowAutoExit = ((dataTabRow[57].ToUpper().Equals("TRUE")) ? true : false);
			EvaluationId = (int.Parse(dataTabRow[58]));
			IsShowMov = ((dataTabRow[59].ToUpper().Equals("TRUE")) ? true : false);
			EvaluationLogic = (int.Parse(dataTabRow[60]));
			TreasureId = (int.Parse(dataTabRow[61]));
			XianYuID = (int.Parse(dataTabRow[62]));
			CDLevelLimit = (int.Parse(dataTabRow[63]));
			CarnivalId=(int.Parse(dataTabRow[64]));
			LevelSealId = (int.Parse(dataTabRow[65]));
			IsDieEnd = ((dataTabRow[66].ToUpper().Equals("TRUE")) ? true : false);
			ChangeJobLimit = (int.Parse(dataTabRow[67]));
			mIsInit=true;
			// Drops the saved text once its values live in the fields.
			dataRow=string.Empty;
		}
		/// <summary>
		/// Holds the raw row only between a delayed Load and Init; it is empty otherwise.
		/// </summary>
		private string dataRow=string.Empty;
		private bool mIsInit=false;
	}
	/// <summary>
	/// Ties Tab_CopySceneLimit to DataInstance and adds no members of its own.
	/// </summary>
	public class Tab_CopySceneLimitProvider:DataInstance<Tab_CopySceneLimit>
	{
	}
}
