using System;
using System.Collections.Generic;

namespace Shark
{

    /// <summary>
    /// 表 公会基础信息
    /// </summary>
    public class Tab_GuildBase : IDataUnit
    {
        /// <summary>
        /// 公会等级
        /// </summary>
        public int Id;

        /// <summary>
        /// 公会金库最大储量(没用)
        /// </summary>
		public int GuildMoneyMax;

        /// <summary>
        /// 正常日维护费用
        /// </summary>
		public int UpKeepMoney;

        /// <summary>
        /// 超限日维护费用
        /// </summary>
		public int HighUpKeepMoney;

        /// <summary>
        /// 超限门限
        /// </summary>
		public int HighUpKeepLimit;

        /// <summary>
        /// 默认分红比例
        /// </summary>
		public int Dividend;

        /// <summary>
        /// 成员数量上限
        /// </summary>
		public List<int> RoleNumList = new List<int>();

        /// <summary>
        /// 公会人数上限
        /// </summary>
		public int RoleMax;

        /// <summary>
        /// 队伍数量上限（没用）
        /// </summary>
		public int TeamMax;

        /// <summary>
        /// 申请/升级费用类型
        /// </summary>
		public int CostType;

        /// <summary>
        /// 申请费用
        /// </summary>
		public int CostMoney;

        /// <summary>
        /// 升级费用
        /// </summary>
		public int NeedMoney;

        /// <summary>
        /// 返还费用
        /// </summary>
		public int PaybackMoney;

        /// <summary>
        /// 胜利抢夺公会资金
        /// </summary>
		public int RobberAwardMoney;

        /// <summary>
        /// 胜利抢夺分红比
        /// </summary>
		public int RobberAwardDividend;

        /// <summary>
        /// 胜利惩罚(分红比，降低一级，资金减)
        /// </summary>
		public int RobberPunishment;

        /// <summary>
        /// 公会战胜利奖励公会资金
        /// </summary>
		public int GuildBattleWinCapital;

        /// <summary>
        /// 公会战失败奖励公会资金
        /// </summary>
		public int GuildBattleLoseCapital;

        /// <summary>
        /// 公会守卫保卫战胜利奖励公会资金
        /// </summary>
		public int GuildDefenceWinAward;

        /// <summary>
        /// 公会守卫保卫战失败扣除公会资金
        /// </summary>
		public int GuildDefenceLosePunishment;

        /// <summary>
        /// Boss奖励资金
        /// </summary>
		public int GuildBossCapital;

        /// <summary>
        /// Boss奖励公会贡献
        /// </summary>
		public int GuildBossContribution;

        /// <summary>
        /// 字段序列
        /// 公会等级	公会金库最大储量(没用)	正常日维护费用	超限日维护费用	超限门限	默认分红比例	成员数量上限	成员数量上限	成员数量上限	公会人数上限	队伍数量上限（没用）	申请/升级费用类型	申请费用	升级费用	返还费用	胜利抢夺公会资金	胜利抢夺分红比	胜利惩罚(分红比，降低一级，资金减)	公会战胜利奖励公会资金	公会战失败奖励公会资金	公会守卫保卫战胜利奖励公会资金	公会守卫保卫战失败扣除公会资金	Boss奖励资金	Boss奖励公会贡献
        /// int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int
        /// </summary>
        private string dataRow = string.Empty;

        /// <summary>
        /// True once all 24 columns are parsed; false after a delayed load until Init runs.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// 加载数据
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The id is the text before the first tab, the same cell as column 0 in the eager
                // branch. A row without a tab throws here.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least 24 columns, indices 0 to 23; every one must be an
                // integer, or int.Parse throws FormatException.
                string[] arrayDataRow = dataRow.Split('\t');
            
                Id = int.Parse(arrayDataRow[0]);
                GuildMoneyMax = int.Parse(arrayDataRow[1]);
                UpKeepMoney = int.Parse(arrayDataRow[2]);
                HighUpKeepMoney = int.Parse(arrayDataRow[3]);
                HighUpKeepLimit = int.Parse(arrayDataRow[4]);
                Dividend = int.Parse(arrayDataRow[5]);
				// Columns 6 to 8 become the three entries of RoleNumList, so RoleNumList[i] is
				// column 6+i. RoleMax is a separate field, read from column 9.
				RoleNumList.Add(int.Parse(arrayDataRow[6]));
                RoleNumList.Add(int.Parse(arrayDataRow[7]));
                RoleNumList.Add(int.Parse(arrayDataRow[8]));
                RoleMax = int.Parse(arrayDataRow[9]);
                TeamMax = int.Parse(arrayDataRow[10]);
                CostType = int.Parse(arrayDataRow[11]);
                CostMoney = int.Parse(arrayDataRow[12]);
                NeedMoney = int.Parse(arrayDataRow[13]);
                PaybackMoney = int.Parse(arrayDataRow[14]);
                RobberAwardMoney = int.Parse(arrayDataRow[15]);
                RobberAwardDividend = int.Parse(arrayDataRow[16]);
                RobberPunishment = int.Parse(arrayDataRow[17]);
                GuildBattleWinCapital = int.Parse(arrayDataRow[18]);
                GuildBattleLoseCapital = int.Parse(arrayDataRow[19]);
                GuildDefenceWinAward = int.Parse(arrayDataRow[20]);
                GuildDefenceLosePunishment = int.Parse(arrayDataRow[21]);
                GuildBossCapital = int.Parse(arrayDataRow[22]);
                // The last column read is 23; anything after it is ignored.
                GuildBossContribution = int.Parse(arrayDataRow[23]);
				mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Must use the same column indices as the eager branch in Load, or values would differ
        /// between delayed and eager loading. Appends to RoleNumList and clears the stored row, so
        /// it runs at most once.
        /// </summary>
        private void Init()
        {
            string[] arrayDataRow = dataRow.Split('\t');
            
            GuildMoneyMax = int.Parse(arrayDataRow[1]);
            UpKeepMoney = int.Parse(arrayDataRow[2]);
            HighUpKeepMoney = int.Parse(arrayDataRow[3]);
            HighUpKeepLimit = int.Parse(arrayDataRow[4]);
            Dividend = int.Parse(arrayDataRow[5]);
            RoleNumList.Add(int.Parse(arrayDataRow[6]));
            RoleNumList.Add(int.Parse(arrayDataRow[7]));
            RoleNumList.Add(int.Parse(arrayDataRow[8]));
            RoleMax = int.Parse(arrayDataRow[9]);
            TeamMax = int.Parse(arrayDataRow[10]);
            CostType = int.Parse(arrayDataRow[11]);
            CostMoney = int.Parse(arrayDataRow[12]);
            NeedMoney = int.Parse(arrayDataRow[13]);
            PaybackMoney = int.Parse(arrayDataRow[14]);
            RobberAwardMoney = int.Parse(arrayDataRow[15]);
            RobberAwardDividend = int.Parse(arrayDataRow[16]);
            RobberPunishment = int.Parse(arrayDataRow[17]);
            GuildBattleWinCapital = int.Parse(arrayDataRow[18]);
            GuildBattleLoseCapital = int.Parse(arrayDataRow[19]);
            GuildDefenceWinAward = int.Parse(arrayDataRow[20]);
            GuildDefenceLosePunishment = int.Parse(arrayDataRow[21]);
            GuildBossCapital = int.Parse(arrayDataRow[22]);
            GuildBossContribution = int.Parse(arrayDataRow[23]);
			mIsInit = true;
            this.dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表 公会基础信息
    /// </summary>
    public class Tab_GuildBaseProvider : DataInstance<Tab_GuildBase>
    {
    }
}
