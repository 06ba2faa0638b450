using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{

    /// <summary>
    /// 表 群点
    /// </summary>
    public class Tab_GroupPoint : IDataUnit
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id;

        /// <summary>
        /// 名字
        /// </summary>
		public string Name;

        /// <summary>
        /// 飘字
        /// </summary>
		public string FlowText;

        /// <summary>
        /// CharModel表ID
        /// </summary>
		public int CharModelID;

        /// <summary>
        /// 刷出点特效类型
        /// </summary>
		public int Type;

        /// <summary>
        /// 只在客户端显示
        /// </summary>
		public bool IsOnlyClient;

        /// <summary>
        /// 动态提示id
        /// </summary>
		public int NotifyId;

        /// <summary>
        /// 采集范围
        /// </summary>
		public int Area;

        /// <summary>
        /// 采集时间
        /// </summary>
		public int CollectTime;

        /// <summary>
        /// 重生时间
        /// </summary>
		public int RespawnTime;

        /// <summary>
        /// 消失时间
        /// </summary>
		public int LiveTime;

        /// <summary>
        /// 用完即删除
        /// </summary>
		public bool IsDelete;

        /// <summary>
        /// 出生动作
        /// </summary>
		public int InitAnimId;

        /// <summary>
        /// 消失动作
        /// </summary>
		public int FinishAnimId;

        /// <summary>
        /// 自身消失表现
        /// </summary>
		public int SelfEffectId;

        /// <summary>
        /// 玩家进入点特效-看着
        /// </summary>
		public int PlayerKZEffectId;

        /// <summary>
        /// 玩家进入点特效-画圈
        /// </summary>
		public int PlayerHLEffectId;

        /// <summary>
        /// 玩家进入点特效-操控
        /// </summary>
		public int PlayerCKEffectId;

        /// <summary>
        /// 玩家进入点特效-迎接
        /// </summary>
		public int PlayerYJEffectId;

        /// <summary>
        /// emoji小图标路径
        /// </summary>
		public string IconPath;

        /// <summary>
        /// 子类型
        /// </summary>
		public int subtype;

        /// <summary>
        /// 参数1
        /// </summary>
		public List<int> ParamList = new List<int>();

        /// <summary>
        /// 是否必须点击
        /// </summary>
		public bool IsNeedClick;

        /// <summary>
        /// 参加活动自动获得的buffID,为0则无
        /// </summary>
		public int buffId;

        /// <summary>
        /// 是否重生
        /// </summary>
		public bool IsRespawn;

        /// <summary>
        /// 就绪特效
        /// </summary>
		public int DefaultEffectID;

        /// <summary>
        /// 结束特效
        /// </summary>
		public int FinishedEffectID;

        /// <summary>
        /// 限制数量
        /// </summary>
		public int LimitNum;

        /// <summary>
        /// 限制类型
        /// </summary>
		public int LimitType;

        /// <summary>
        /// 限制索引
        /// </summary>
		public int LimitIndex;

        /// <summary>
        /// 限制字典ID
        /// </summary>
		public int LimitDict;

        /// <summary>
        /// 进度基准值
        /// </summary>
		public int ProgressBase;

        /// <summary>
        /// 触发次数字典ID
        /// </summary>
		public int DelDict;

        /// <summary>
        /// 高度
        /// </summary>
		public float Height;

        /// <summary>
        /// 泡泡文字ID
        /// </summary>
		public int PStrId;

        /// <summary>
        /// 泡泡时间
        /// </summary>
		public float PLifeTime;

        /// <summary>
        /// 世界界面显示
        /// </summary>
		public bool PShowInChat;

        /// <summary>
        /// 角色走进UI名字板显示
        /// </summary>
		public bool IsShowNameBoard;

        /// <summary>
        /// 玩家喝血特效
        /// </summary>
		public int PlayerInBloodEffect;

        /// <summary>
        /// 达成条件动作
        /// </summary>
		public int AchieveAnimId;

        /// <summary>
        /// 达成条件特效
        /// </summary>
		public bool AchieveEffect;

        /// <summary>
        /// 对应的课堂目标ID
        /// </summary>
		public int MissionId;

        /// <summary>
        /// 模型自身播放的特效
        /// </summary>
		public int ModelEffectId;

        /// <summary>
        /// 怪物主动攻击的范围
        /// </summary>
		public float StopRange;

        /// <summary>
        /// 触发音乐类型
        /// </summary>
		public int SoundId;

        /// <summary>
        /// 字段序列
        /// ID	名字	飘字	CharModel表ID	刷出点特效类型	只在客户端显示	动态提示id	采集范围	采集时间	重生时间	消失时间	用完即删除	出生动作	消失动作	自身消失表现	玩家进入点特效-看着	玩家进入点特效-画圈	玩家进入点特效-操控	玩家进入点特效-迎接	emoji小图标路径	子类型	参数1	参数2	参数3	参数4	参数5	参数6	是否必须点击	参加活动自动获得的buffID,为0则无	是否重生	就绪特效	结束特效	限制数量	限制类型	限制索引	限制字典ID	进度基准值	触发次数字典ID	高度	泡泡文字ID	泡泡时间	世界界面显示	角色走进UI名字板显示	玩家喝血特效	达成条件动作	达成条件特效	对应的课堂目标ID	模型自身播放的特效	怪物主动攻击的范围	触发音乐类型
        /// int	string	string	int	int	bool	int	int	int	int	int	bool	int	int	int	int	int	int	int	string	int	int	int	int	int	int	int	bool	int	bool	int	int	int	int	int	int	int	int	float	int	float	bool	bool	int	int	bool	int	int	float	int
        /// </summary>
        private string dataRow = string.Empty;

        /// <summary>
        /// True once all 50 columns are parsed; false after a delayed load until Init runs.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// 加载数据
        /// </summary>
        public void Load(string dataRow)
        {
            // Delayed loading parses only the id now. Text fields stay null, numbers stay 0, bools
            // stay false and ParamList stays empty until Init.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The id is the text before the first tab. A row with no tab makes Substring
                // throw.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row must hold at least 50 columns, indices 0 to 49; a shorter row throws
                // IndexOutOfRangeException partway through, leaving earlier fields set.
                string[] arrayDataRow = dataRow.Split('\t');
            
                Id = int.Parse(arrayDataRow[0]);
                // Text columns are stored as written. An empty cell gives an empty string, not
                // null.
                Name = arrayDataRow[1];
                FlowText = arrayDataRow[2];
                CharModelID = int.Parse(arrayDataRow[3]);
                Type = int.Parse(arrayDataRow[4]);
                // Only a cell reading "true" in any letter case gives true. "1", "yes" or an empty
                // cell give false, and this never throws. Every bool column in this table follows
                // the same rule.
                IsOnlyClient = arrayDataRow[5].ToUpper().Equals("TRUE") ? true : false;
                NotifyId = int.Parse(arrayDataRow[6]);
                Area = int.Parse(arrayDataRow[7]);
                CollectTime = int.Parse(arrayDataRow[8]);
                RespawnTime = int.Parse(arrayDataRow[9]);
                LiveTime = int.Parse(arrayDataRow[10]);
                IsDelete = arrayDataRow[11].ToUpper().Equals("TRUE") ? true : false;
                InitAnimId = int.Parse(arrayDataRow[12]);
                FinishAnimId = int.Parse(arrayDataRow[13]);
                SelfEffectId = int.Parse(arrayDataRow[14]);
                PlayerKZEffectId = int.Parse(arrayDataRow[15]);
                PlayerHLEffectId = int.Parse(arrayDataRow[16]);
                PlayerCKEffectId = int.Parse(arrayDataRow[17]);
                PlayerYJEffectId = int.Parse(arrayDataRow[18]);
                IconPath = arrayDataRow[19];
                subtype = int.Parse(arrayDataRow[20]);
				// The six parameter columns 21 to 26 always produce six entries, even when the
				// cells are 0, so ParamList[i] comes from column 21+i.
				ParamList.Add(int.Parse(arrayDataRow[21]));
                ParamList.Add(int.Parse(arrayDataRow[22]));
                ParamList.Add(int.Parse(arrayDataRow[23]));
                ParamList.Add(int.Parse(arrayDataRow[24]));
                ParamList.Add(int.Parse(arrayDataRow[25]));
                ParamList.Add(int.Parse(arrayDataRow[26]));
                IsNeedClick = arrayDataRow[27].ToUpper().Equals("TRUE") ? true : false;
                buffId = int.Parse(arrayDataRow[28]);
                IsRespawn = arrayDataRow[29].ToUpper().Equals("TRUE") ? true : false;
                DefaultEffectID = int.Parse(arrayDataRow[30]);
                FinishedEffectID = int.Parse(arrayDataRow[31]);
                LimitNum = int.Parse(arrayDataRow[32]);
                LimitType = int.Parse(arrayDataRow[33]);
                LimitIndex = int.Parse(arrayDataRow[34]);
                LimitDict = int.Parse(arrayDataRow[35]);
                ProgressBase = int.Parse(arrayDataRow[36]);
                DelDict = int.Parse(arrayDataRow[37]);
                // The invariant culture makes '.' the decimal point whatever the device locale.
                // The default float style also accepts ',' as a group separator, so a cell written
                // "1,5" reads as 15, not 1.5.
                Height = float.Parse(arrayDataRow[38], CultureInfo.InvariantCulture);
                PStrId = int.Parse(arrayDataRow[39]);
                PLifeTime = float.Parse(arrayDataRow[40], CultureInfo.InvariantCulture);
                PShowInChat = arrayDataRow[41].ToUpper().Equals("TRUE") ? true : false;
                IsShowNameBoard = arrayDataRow[42].ToUpper().Equals("TRUE") ? true : false;
                PlayerInBloodEffect = int.Parse(arrayDataRow[43]);
                AchieveAnimId = int.Parse(arrayDataRow[44]);
                AchieveEffect = arrayDataRow[45].ToUpper().Equals("TRUE") ? true : false;
                MissionId = int.Parse(arrayDataRow[46]);
                ModelEffectId = int.Parse(arrayDataRow[47]);
                StopRange = float.Parse(arrayDataRow[48], CultureInfo.InvariantCulture);
                SoundId = int.Parse(arrayDataRow[49]);
				mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Must use the same column indices as the eager branch in Load. If only one of them
        /// changes, the values would depend on DataProvider.IsDelayLoad. Runs at most once, since
        /// it appends to ParamList and clears the stored row.
        /// </summary>
        private void Init()
        {
            string[] arrayDataRow = dataRow.Split('\t');
            
            Name = arrayDataRow[1];
            FlowText = arrayDataRow[2];
            CharModelID = int.Parse(arrayDataRow[3]);
            Type = int.Parse(arrayDataRow[4]);
            IsOnlyClient = arrayDataRow[5].ToUpper().Equals("TRUE") ? true : false;
            NotifyId = int.Parse(arrayDataRow[6]);
            Area = int.Parse(arrayDataRow[7]);
            CollectTime = int.Parse(arrayDataRow[8]);
            RespawnTime = int.Parse(arrayDataRow[9]);
            LiveTime = int.Parse(arrayDataRow[10]);
            IsDelete = arrayDataRow[11].ToUpper().Equals("TRUE") ? true : false;
            InitAnimId = int.Parse(arrayDataRow[12]);
            FinishAnimId = int.Parse(arrayDataRow[13]);
            SelfEffectId = int.Parse(arrayDataRow[14]);
            PlayerKZEffectId = int.Parse(arrayDataRow[15]);
            PlayerHLEffectId = int.Parse(arrayDataRow[16]);
            PlayerCKEffectId = int.Parse(arrayDataRow[17]);
            PlayerYJEffectId = int.Parse(arrayDataRow[18]);
            IconPath = arrayDataRow[19];
            subtype = int.Parse(arrayDataRow[20]);
            ParamList.Add(int.Parse(arrayDataRow[21]));
            ParamList.Add(int.Parse(arrayDataRow[22]));
            ParamList.Add(int.Parse(arrayDataRow[23]));
            ParamList.Add(int.Parse(arrayDataRow[24]));
            ParamList.Add(int.Parse(arrayDataRow[25]));
            ParamList.Add(int.Parse(arrayDataRow[26]));
            IsNeedClick = arrayDataRow[27].ToUpper().Equals("TRUE") ? true : false;
            buffId = int.Parse(arrayDataRow[28]);
            IsRespawn = arrayDataRow[29].ToUpper().Equals("TRUE") ? true : false;
            DefaultEffectID = int.Parse(arrayDataRow[30]);
            FinishedEffectID = int.Parse(arrayDataRow[31]);
            LimitNum = int.Parse(arrayDataRow[32]);
            LimitType = int.Parse(arrayDataRow[33]);
            LimitIndex = int.Parse(arrayDataRow[34]);
            LimitDict = int.Parse(arrayDataRow[35]);
            ProgressBase = int.Parse(arrayDataRow[36]);
            DelDict = int.Parse(arrayDataRow[37]);
            Height = float.Parse(arrayDataRow[38], CultureInfo.InvariantCulture);
            PStrId = int.Parse(arrayDataRow[39]);
            PLifeTime = float.Parse(arrayDataRow[40], CultureInfo.InvariantCulture);
            PShowInChat = arrayDataRow[41].ToUpper().Equals("TRUE") ? true : false;
            IsShowNameBoard = arrayDataRow[42].ToUpper().Equals("TRUE") ? true : false;
            PlayerInBloodEffect = int.Parse(arrayDataRow[43]);
            AchieveAnimId = int.Parse(arrayDataRow[44]);
            AchieveEffect = arrayDataRow[45].ToUpper().Equals("TRUE") ? true : false;
            MissionId = int.Parse(arrayDataRow[46]);
            ModelEffectId = int.Parse(arrayDataRow[47]);
            StopRange = float.Parse(arrayDataRow[48], CultureInfo.InvariantCulture);
            SoundId = int.Parse(arrayDataRow[49]);
			mIsInit = true;
            this.dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表 群点
    /// </summary>
    public class Tab_GroupPointProvider : DataInstance<Tab_GroupPoint>
    {
    }
}
