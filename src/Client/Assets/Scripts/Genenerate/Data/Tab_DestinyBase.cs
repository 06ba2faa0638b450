/*
 * Turns one 37-column row of the character configuration table into names, sprite and path
 * strings, level and scene IDs, two 64-bit values, three transform floats and eight passive skill
 * IDs. Load either parses every column, or, when DataProvider.IsDelayLoad is set, parses only the
 * leading Id and keeps the row for Init. Init parses columns 1 to 36 and clears the stored text.
 * Strings are copied verbatim, floats are read with the invariant culture, and integer columns
 * throw on empty or non-numeric cells.
 */
using System;
using System.Globalization;

namespace Shark
{
	/// <summary>
	/// 所有角色的前置配置
	/// </summary>
	public class Tab_DestinyBase : IDataUnit
	{
		/// <summary>
		/// Column 0. In delayed mode it is the only field set until Init runs.
		/// </summary>
		public int Id; 
		public string Name;						//角色名
		public int MaxLv;						//最大等级
		public string NameSprite;						//贴图图片名称
		public string Title;						//标题
		public string SubTitle;						//子标题
		public int DescId;						//简介文本
		public string Getpath;						//图片路径
		public string GetpathName;						//图片路径缩略图
		public int FakeobjID;						//创建角色所用的假人
		public string Icon;						//悟性弹窗顶部左上角图片
		/// <summary>
		/// A plain integer from column 11. The codes in the existing comment are not checked here.
		/// </summary>
		public int Class;						//万剑：321，仙剑：312，红尘：213
		public int Index;						//顺序
		public int MissionID;						//关联潜力界面
		public int CopySceneID;						//进入副本id
		/// <summary>
		/// LevelLimit (column 15) and HuaShenLevelLimit (column 16) are parsed separately. Nothing
		/// here compares them.
		/// </summary>
		public int LevelLimit;						//开启人物等级
		public int HuaShenLevelLimit;						//开启化神等级
		/// <summary>
		/// An Int64 from column 17, so values above Int32.MaxValue are accepted.
		/// </summary>
		public long AttributeLessId;						//基础属性
		public int GoldAttackIce;						//人点成金风系副将ID
		public int GoldAttackFire;						//人点成金火系副将ID
		public int SceneGroupPointId;						//副本波次id
		/// <summary>
		/// Scale, RotateY and OffsetY come from columns 21 to 23, read with the invariant culture,
		/// so a period is always the decimal separator.
		/// </summary>
		public float Scale;						//缩放
		public float RotateY;						//旋转
		public float OffsetY;						//高度偏移
		public int SystemBroadCastId;						//系统广播
		/// <summary>
		/// Receives columns 25 to 32 in order, so index 0 is column 25 and index 7 is column 32.
		/// </summary>
		public System.Collections.Generic.List<int> PassiveSkillList = new System.Collections.Generic.List<int>();		//所有的被动技能id数组
		/// <summary>
		/// An Int64 from column 33.
		/// </summary>
		public long GetExp;						//悟道奖励
		public int Quality;						//悟性界面人物半身像对应狂徒心法品质
		public int DropBoxId;						//悟性宝箱掉落显示对应奖励预览道具
		/// <summary>
		/// Column 36 is the last one read, so a row needs at least 37 cells.
		/// </summary>
		public int SkillOpenId;						//技能开放ID

			public void Load(string dataRow)
			{
                if (DataProvider.IsDelayLoad)
                {
                    this.dataRow = dataRow;
                    // The ID is the text before the first tab. A row without a tab makes Substring
                    // throw.
                    Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));                    
                }
                else
                {
                    // Split keeps empty cells, so later columns keep their positions even when one
                    // is blank.
                    string[] p = dataRow.Split('\t');
                    Id = Int32.Parse(p[0]);
                    Name = p[1];
                    MaxLv = Int32.Parse(p[2]);
                    NameSprite = p[3];
                    Title = p[4];
                    SubTitle = p[5];
                    DescId = Int32.Parse(p[6]);
                    Getpath = p[7];
                    GetpathName = p[8];
                    FakeobjID = Int32.Parse(p[9]);
                    Icon = p[10];
                    Class = Int32.Parse(p[11]);
                    Index = Int32.Parse(p[12]);
                    MissionID = Int32.Parse(p[13]);
                    CopySceneID = Int32.Parse(p[14]);
                    LevelLimit = Int32.Parse(p[15]);
                    HuaShenLevelLimit = Int32.Parse(p[16]);
                    // Int64.Parse accepts values up to 9223372036854775807. Anything larger throws
                    // OverflowException.
                    AttributeLessId = Int64.Parse(p[17]);
                    GoldAttackIce = Int32.Parse(p[18]);
                    GoldAttackFire = Int32.Parse(p[19]);
                    SceneGroupPointId = Int32.Parse(p[20]);
                    Scale = Single.Parse(p[21], CultureInfo.InvariantCulture);
                    RotateY = Single.Parse(p[22], CultureInfo.InvariantCulture);
                    OffsetY = Single.Parse(p[23], CultureInfo.InvariantCulture);
                    SystemBroadCastId = Int32.Parse(p[24]);
                    // All eight cells are added, including zeros. Nothing filters empty skill
                    // slots.
                    PassiveSkillList.Add(Int32.Parse(p[25]));
                    PassiveSkillList.Add(Int32.Parse(p[26]));
                    PassiveSkillList.Add(Int32.Parse(p[27]));
                    PassiveSkillList.Add(Int32.Parse(p[28]));
                    PassiveSkillList.Add(Int32.Parse(p[29]));
                    PassiveSkillList.Add(Int32.Parse(p[30]));
                    PassiveSkillList.Add(Int32.Parse(p[31]));
                    PassiveSkillList.Add(Int32.Parse(p[32]));
                    GetExp = Int64.Parse(p[33]);
                    Quality = Int32.Parse(p[34]);
                    DropBoxId = Int32.Parse(p[35]);
                    SkillOpenId = Int32.Parse(p[36]);
                    mIsInit = true;  
                }					
			}
            public int GetId()
            {
               return Id;
            }
           

			/// <summary>
			/// Repeats the eager parse for columns 1 to 36 from the stored row. Id is skipped
			/// because Load already set it.
			/// </summary>
			private void Init()
			{

				string[] p = dataRow.Split('\t');
				Name =	p[1];
				MaxLv =	Int32.Parse(p[2]);
				NameSprite =	p[3];
				Title =	p[4];
				SubTitle =	p[5];
				DescId =	Int32.Parse(p[6]);
				Getpath =	p[7];
				GetpathName =	p[8];
				FakeobjID =	Int32.Parse(p[9]);
				Icon =	p[10];
				Class =	Int32.Parse(p[11]);
				Index =	Int32.Parse(p[12]);
				MissionID =	Int32.Parse(p[13]);
				CopySceneID =	Int32.Parse(p[14]);
				LevelLimit =	Int32.Parse(p[15]);
				HuaShenLevelLimit =	Int32.Parse(p[16]);
				AttributeLessId =	Int64.Parse(p[17]);
				GoldAttackIce =	Int32.Parse(p[18]);
				GoldAttackFire =	Int32.Parse(p[19]);
				SceneGroupPointId =	Int32.Parse(p[20]);
				Scale =	Single.Parse(p[21], CultureInfo.InvariantCulture);
				RotateY =	Single.Parse(p[22], CultureInfo.InvariantCulture);
				OffsetY =	Single.Parse(p[23], CultureInfo.InvariantCulture);
				SystemBroadCastId =	Int32.Parse(p[24]);
				PassiveSkillList.Add(Int32.Parse(p[25]));
				PassiveSkillList.Add(Int32.Parse(p[26]));
				PassiveSkillList.Add(Int32.Parse(p[27]));
				PassiveSkillList.Add(Int32.Parse(p[28]));
				PassiveSkillList.Add(Int32.Parse(p[29]));
				PassiveSkillList.Add(Int32.Parse(p[30]));
				PassiveSkillList.Add(Int32.Parse(p[31]));
				PassiveSkillList.Add(Int32.Parse(p[32]));
				GetExp =	Int64.Parse(p[33]);
				Quality =	Int32.Parse(p[34]);
				DropBoxId =	Int32.Parse(p[35]);
				SkillOpenId =	Int32.Parse(p[36]);
				mIsInit = true;
				// Clears the stored row once all fields are filled.
				dataRow = String.Empty;
			}
            private String dataRow = String.Empty;
            /// <summary>
            /// Becomes true after either full parse. It stays false after a delayed Load until Init
            /// runs.
            /// </summary>
            private bool mIsInit = false;
	};
}
