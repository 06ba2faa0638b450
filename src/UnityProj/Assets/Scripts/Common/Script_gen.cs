/*
 * Defines row types for tab-separated data tables, plus an empty provider class for each that
 * derives from DataInstance with that row type as its argument. Each row type's Load splits one
 * text row on tab characters and fills its public fields by column position. Integers are parsed
 * with int.Parse, and floating-point columns with the invariant culture. When
 * DataProvider.IsDelayLoad is true, Load keeps the raw row and parses only the leading ID column,
 * leaving the other fields at their defaults. The private Init method later parses those columns
 * from the kept row, sets mIsInit and empties the kept row, while GetId returns the first column
 * in either mode.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
    //@brief ID	QQ大玩咖等级表ID
    //@brief Name	等级名称
    //@brief Icon	等级图标
    //@brief Level	需达到QQ等级
    //@brief Score	需达到QQ积分
    //@brief Priv1	权限1
    //@brief Priv2	权限2
    //@brief Priv3	权限3
    //@brief Priv4	权限4
    //@brief Priv5	权限5
    //@brief Front1	前后端特权1
    //@brief Front2	前后端特权2
    //@brief Front3	前后端特权3
    //@brief Front4	前后端特权4
    //@brief Front5	前后端特权5
    //@desc QQ大玩咖每级特权信息，数据从grow.qq.com上拉取
    public class Tab_QQDaWanKa:IDataUnit
    {
        /// <summary>
        /// Parsed from column 0 on both load paths, so it is the only field with a real value
        /// straight after a delayed Load.
        /// </summary>
        public int ID;	
        //@brief 等级名称
        public  string Name;
        //@brief 需达到QQ等级
        public  int Level;
        //@brief 需达到QQ积分
        public  int Score;
        //@brief 每级特权所指向的鹰眼ID列表
        public   List<int> PrivilegeList = new List<int>() ;
    
        /// <summary>
        /// DataProvider.IsDelayLoad is read on every call, so the path is chosen per row, not per
        /// table.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                // Keeps the whole row so Init can parse the other columns later; mIsInit stays
                // false on this path.
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 // The text before the first tab becomes the ID; for a row "12\tName\t..." this
                 // gives 12. A row with no tab makes IndexOf return -1, and Substring then throws
                 // ArgumentOutOfRangeException.
                 ID = int.Parse(dataId);
            }
            else
            {
                // Split keeps empty fields, so two adjacent tabs give an empty string at that
                // index and int.Parse throws FormatException for it. A row with fewer than ten
                // columns throws IndexOutOfRangeException.
                string[] items = dataRow.Split('\t');
				ID = int.Parse( items[0]);
				Name = items[1];
				// Column 2 is not read; Level comes from column 3 and Score from column 4.
				Level = int.Parse( items[3]);
				Score = int.Parse( items[4]);
				// Columns 5 to 9 become list entries 0 to 4 in order, and columns after 9 are not
				// read. The list is appended to without being cleared first.
				PrivilegeList.Add(int.Parse( items[5]));
				PrivilegeList.Add(int.Parse( items[6]));
				PrivilegeList.Add(int.Parse( items[7]));
				PrivilegeList.Add(int.Parse( items[8]));
				PrivilegeList.Add(int.Parse( items[9]));
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return ID;
        }
        /// <summary>
        /// Holds the raw row only between a delayed Load and Init; it is empty in every other
        /// state.
        /// </summary>
        private  string dataRow = string.Empty;
        /// <summary>
        /// True once every column has been parsed, either by the eager branch of Load or by Init.
        /// </summary>
        private bool mIsInit=false;
        /// <summary>
        /// Reads the same columns as the eager branch of Load except column 0, which the delayed
        /// Load already turned into the ID. It works from the saved row, so a malformed row is only
        /// found here, not at load time.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			Name = items[1];
			Level = int.Parse( items[3]);
			Score = int.Parse( items[4]);
			PrivilegeList.Add(int.Parse( items[5]));
			PrivilegeList.Add(int.Parse( items[6]));
			PrivilegeList.Add(int.Parse( items[7]));
			PrivilegeList.Add(int.Parse( items[8]));
			PrivilegeList.Add(int.Parse( items[9]));
            mIsInit = true;
            // Drops the saved text once it has been parsed, so the object no longer holds the row
            // string.
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass whose only effect is to fix DataInstance's generic argument to this row type.
    /// </summary>
    public class Tab_QQDaWanKaProvider : DataInstance<Tab_QQDaWanKa>
    {
      
    }
    //@brief ID	QQ大玩咖特权表ID
    //@brief Name	特权名称
    //@brief Tip	特权描述
    //@brief Icon	特权图标
    //@brief Type	类型
    //@brief Url	跳转链接标识
    //@desc 表示某个QQ等级对应的玩家权限
    public class Tab_QQDaWanKaPrivilege:IDataUnit
    {
        public int ID;	
        //@brief 特权名称
        public  string Name;
        //@brief 特权描述
        public  string Tip;
        //@brief 特权图标
        public  string Icon;
        //@brief 类型
        public  int Type;
        //@brief 跳转链接标识
        public  string Url;
    
        /// <summary>
        /// Reads columns 0 to 5. Type is the only number besides the ID, and Name, Tip, Icon and
        /// Url are stored as raw text without trimming.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                // Only the row text and the ID are set here; Name, Tip, Icon and Url stay null
                // until Init runs.
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 ID = int.Parse(dataId);
            }
            else
            {
                string[] items = dataRow.Split('\t');
				ID = int.Parse( items[0]);
				Name = items[1];
				Tip = items[2];
				Icon = items[3];
				Type = int.Parse( items[4]);
				Url = items[5];
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return ID;
        }
        private  string dataRow = string.Empty;
        private bool mIsInit=false;
        /// <summary>
        /// Parses columns 1 to 5 from the row saved by the delayed Load. A saved row with fewer
        /// than six columns fails here with IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			Name = items[1];
			Tip = items[2];
			Icon = items[3];
			Type = int.Parse( items[4]);
			Url = items[5];
            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass binding DataInstance to the privilege row type.
    /// </summary>
    public class Tab_QQDaWanKaPrivilegeProvider : DataInstance<Tab_QQDaWanKaPrivilege>
    {
      
    }
    //@brief ID	类型ID
    //@brief Name	榜单类型名
    //@brief RankID1	榜ID11
    //@brief RankID2	榜ID12
    //@brief RankID3	榜ID13
    //@brief RankID4	榜ID14
    //@brief RankID5	榜ID15
    //@brief RankID6	榜ID16
    //@brief RankID7	榜ID17
    //@brief RankID8	榜ID18
    //@brief RankID9	榜ID19
    //@brief RankID10	榜ID10
    //@brief RankID11	榜ID11
    //@brief RankID12	榜ID12
    public class Tab_RankType:IDataUnit
    {
        /// <summary>
        /// Column 0; the only field set on the delayed path before Init.
        /// </summary>
        public int ID;	
        //@brief 榜单类型名
        public  string Name;
        //@brief 类型榜单列表
        public   List<int> RankIDList = new List<int>() ;
    
        /// <summary>
        /// Needs fourteen columns on the eager path: the ID, the name and twelve rank IDs.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 ID = int.Parse(dataId);
            }
            else
            {
                string[] items = dataRow.Split('\t');
				ID = int.Parse( items[0]);
				Name = items[1];
				// Columns 2 through 13 fill RankIDList so that list index i holds column i + 2;
				// for example, RankIDList[11] comes from column 13.
				RankIDList.Add(int.Parse( items[2]));
				RankIDList.Add(int.Parse( items[3]));
				RankIDList.Add(int.Parse( items[4]));
				RankIDList.Add(int.Parse( items[5]));
				RankIDList.Add(int.Parse( items[6]));
				RankIDList.Add(int.Parse( items[7]));
				RankIDList.Add(int.Parse( items[8]));
				RankIDList.Add(int.Parse( items[9]));
				RankIDList.Add(int.Parse( items[10]));
				RankIDList.Add(int.Parse( items[11]));
				RankIDList.Add(int.Parse( items[12]));
				RankIDList.Add(int.Parse( items[13]));
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return ID;
        }
        private  string dataRow = string.Empty;
        private bool mIsInit=false;
        /// <summary>
        /// Rebuilds Name and the twelve-entry RankIDList from the saved row, with the same
        /// column-to-index mapping as the eager path.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			Name = items[1];
			RankIDList.Add(int.Parse( items[2]));
			RankIDList.Add(int.Parse( items[3]));
			RankIDList.Add(int.Parse( items[4]));
			RankIDList.Add(int.Parse( items[5]));
			RankIDList.Add(int.Parse( items[6]));
			RankIDList.Add(int.Parse( items[7]));
			RankIDList.Add(int.Parse( items[8]));
			RankIDList.Add(int.Parse( items[9]));
			RankIDList.Add(int.Parse( items[10]));
			RankIDList.Add(int.Parse( items[11]));
			RankIDList.Add(int.Parse( items[12]));
			RankIDList.Add(int.Parse( items[13]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass binding DataInstance to the rank-type row type.
    /// </summary>
    public class Tab_RankTypeProvider : DataInstance<Tab_RankType>
    {
      
    }
    //@brief Id	(int)配置ID
    //@brief Size	(float)影子默认大小
    //@brief RenderTextureSize	(int)渲染图的尺寸
    //@brief AntiAliasing	(int)抗锯齿标志
    //@brief ShadowColor	(string)默认影子颜色
    //@brief Alpha	(float)Alpha
    public class Tab_RealTimeShadowConfig:IDataUnit
    {
        public int Id;	
        //@brief 影子默认大小
        public  float Size;
        //@brief 渲染图的尺寸
        public  int RenderTextureSize;
        //@brief 抗锯齿标志
        public  int AntiAliasing;
        //@brief 默认影子颜色
        public  string ShadowColor;
        //@brief Alpha
        public  float Alpha;
    
        /// <summary>
        /// Six columns on the eager path: ID, two floats, two ints and one colour string.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 Id = int.Parse(dataId);
            }
            else
            {
                string[] items = dataRow.Split('\t');
				Id = int.Parse( items[0]);
				// The invariant culture makes "0.5" read as one half whatever the device locale
				// is. The int columns use int.Parse with no culture argument.
				Size = float.Parse( items[1], CultureInfo.InvariantCulture);
				RenderTextureSize = int.Parse( items[2]);
				AntiAliasing = int.Parse( items[3]);
				// The colour is kept as the raw column text; nothing here converts or checks it.
				ShadowColor = items[4];
				Alpha = float.Parse( items[5], CultureInfo.InvariantCulture);
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return Id;
        }
        private  string dataRow = string.Empty;
        private bool mIsInit=false;
        /// <summary>
        /// Parses columns 1 to 5 from the saved row with the same cultures as the eager branch, so
        /// both paths give equal values for the same row.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			Size = float.Parse( items[1], CultureInfo.InvariantCulture);
			RenderTextureSize = int.Parse( items[2]);
			AntiAliasing = int.Parse( items[3]);
			ShadowColor = items[4];
			Alpha = float.Parse( items[5], CultureInfo.InvariantCulture);
            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass binding DataInstance to the shadow configuration row type.
    /// </summary>
    public class Tab_RealTimeShadowConfigProvider : DataInstance<Tab_RealTimeShadowConfig>
    {
      
    }
    //@brief Id	削减密度打开水面机器人头冠id
    //@brief FaceId	
    //@brief HairModelId	
    //@brief DefultCharModel	
    public class Tab_Robot:IDataUnit
    {
        public int Id;	
        public int FaceId;	
        public int HairModelId;	
        public int DefultCharModel;	
    
        /// <summary>
        /// Reads four integer columns, 0 to 3, and ignores any columns after them.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 Id = int.Parse(dataId);
            }
            else
            {
                string[] items = dataRow.Split('\t');
				Id = int.Parse( items[0]);
				FaceId = int.Parse( items[1]);
				HairModelId = int.Parse( items[2]);
				// Column 3; a non-numeric or empty value throws FormatException and leaves mIsInit
				// false.
				DefultCharModel = int.Parse( items[3]);
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return Id;
        }
        private  string dataRow = string.Empty;
        private bool mIsInit=false;
        /// <summary>
        /// Parses columns 1 to 3 from the saved row; Id is not touched because the delayed Load
        /// already set it.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			FaceId = int.Parse( items[1]);
			HairModelId = int.Parse( items[2]);
			DefultCharModel = int.Parse( items[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass binding DataInstance to the robot row type.
    /// </summary>
    public class Tab_RobotProvider : DataInstance<Tab_Robot>
    {
      
    }
    //@brief ID	外形ID
    //@brief MenPai	门派ID
    //@brief sex	性别ID
    //@brief charModelID	角色ID
    public class Tab_RobotAppearance:IDataUnit
    {
        public int ID;	
        public int MenPai;	
        public int sex;	
        public int charModelID;	
    
        /// <summary>
        /// Four integer columns, in the order ID, MenPai, sex, charModelID.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 ID = int.Parse(dataId);
            }
            else
            {
                string[] items = dataRow.Split('\t');
				ID = int.Parse( items[0]);
				MenPai = int.Parse( items[1]);
				sex = int.Parse( items[2]);
				charModelID = int.Parse( items[3]);
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return ID;
        }
        private  string dataRow = string.Empty;
        private bool mIsInit=false;
        /// <summary>
        /// Fills MenPai, sex and charModelID from the saved row and then releases it.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			MenPai = int.Parse( items[1]);
			sex = int.Parse( items[2]);
			charModelID = int.Parse( items[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass binding DataInstance to the appearance row type.
    /// </summary>
    public class Tab_RobotAppearanceProvider : DataInstance<Tab_RobotAppearance>
    {
      
    }
    //@brief Id	(int)唯一ID
    //@brief Surnname	(string)姓
    //@brief MaleName	(string)名（男）
    //@brief FemaleName	(string)名（女）
    //@brief PreSymbol	(string)符号-前置
    //@brief MidSymbol	(string)符号-中置
    //@brief PostSymbol	(string)符号-后置
    //@brief SurnnameNum	(int)权重-姓
    //@brief MaleNameNum	(int)权重-名（男）
    //@brief FemaleNameNum	(int)权重-名（女）
    //@brief PreSymbolNum	(int)权重-符号-前置
    //@brief MidSymbolNum	(int)权重-符号-中置
    //@brief PostSymbolNum	(int)权限-符号-后置
    public class Tab_RoleName:IDataUnit
    {
        public int Id;	
        public string Surnname;	
        public string MaleName;	
        public string FemaleName;	
        public string PreSymbol;	
        public string MidSymbol;	
        public string PostSymbol;	
        public int SurnnameNum;	
        public int MaleNameNum;	
        public int FemaleNameNum;	
        public int PreSymbolNum;	
        public int MidSymbolNum;	
        public int PostSymbolNum;	
    
        /// <summary>
        /// Columns 1 to 6 are text pieces and columns 7 to 12 are the integers for them in the same
        /// order, so column k + 6 holds the number for the text in column k. For example, MaleName
        /// is column 2 and MaleNameNum is column 8.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 Id = int.Parse(dataId);
            }
            else
            {
                string[] items = dataRow.Split('\t');
				Id = int.Parse( items[0]);
				// The six text columns are copied as they are, so an empty column gives an empty
				// string, not null.
				Surnname = items[1];
				MaleName = items[2];
				FemaleName = items[3];
				PreSymbol = items[4];
				MidSymbol = items[5];
				PostSymbol = items[6];
				// The six integer columns start here; a row needs all thirteen columns or indexing
				// throws.
				SurnnameNum = int.Parse( items[7]);
				MaleNameNum = int.Parse( items[8]);
				FemaleNameNum = int.Parse( items[9]);
				PreSymbolNum = int.Parse( items[10]);
				MidSymbolNum = int.Parse( items[11]);
				PostSymbolNum = int.Parse( items[12]);
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return Id;
        }
        private  string dataRow = string.Empty;
        private bool mIsInit=false;
        /// <summary>
        /// Same thirteen-column mapping as the eager branch, taken from the saved row.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			Surnname = items[1];
			MaleName = items[2];
			FemaleName = items[3];
			PreSymbol = items[4];
			MidSymbol = items[5];
			PostSymbol = items[6];
			SurnnameNum = int.Parse( items[7]);
			MaleNameNum = int.Parse( items[8]);
			FemaleNameNum = int.Parse( items[9]);
			PreSymbolNum = int.Parse( items[10]);
			MidSymbolNum = int.Parse( items[11]);
			PostSymbolNum = int.Parse( items[12]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass binding DataInstance to the role-name row type.
    /// </summary>
    public class Tab_RoleNameProvider : DataInstance<Tab_RoleName>
    {
      
    }
    //@brief ID	配置id
    //@brief LowestLOD	最低档LOD
    //@brief LowestRange1	最低档RangeX
    //@brief LowestRange2	最低档RangeY
    //@brief LowestRange3	最低档RangeZ
    //@brief LowestFog1	雾化开始距离
    //@brief LowestFog2	雾化结束距离
    //@brief LowLOD	低档LOD
    //@brief LowRange1	低档RangeX
    //@brief LowRange2	低档RangeY
    //@brief LowRange3	低档RangeZ
    //@brief LowFog1	低档雾化开始距离
    //@brief LowFog2	低档雾化结束距离
    //@brief MidLOD	中档LOD
    //@brief MidRange1	中档RangeX
    //@brief MidRange2	中档RangeY
    //@brief MidRange3	中档RangeZ
    //@brief MidFog1	中档雾化开始距离
    //@brief MidFog2	中档雾化结束距离
    //@brief HighLOD	高档LOD
    //@brief HighRange1	高档RangeX
    //@brief HighRange2	高档RangeY
    //@brief HighRange3	高档RangeZ
    //@brief HighFog1	高档雾化开始距离
    //@brief HighFog2	高档雾化结束距离
    public class Tab_SceneCullingParam:IDataUnit
    {
        public int ID;	
        public float LowestLOD;	
        //@brief 最低档RangeX
        public   List<int> LowestRangeList = new List<int>() ;
        //@brief 最低档雾化开始距离
        public   List<int> LowestFogList = new List<int>() ;
        public float LowLOD;	
        //@brief 低档RangeX
        public   List<int> LowRangeList = new List<int>() ;
        //@brief 低档雾化开始距离
        public   List<int> LowFogList = new List<int>() ;
        public float MidLOD;	
        //@brief 中档RangeX
        public   List<int> MidRangeList = new List<int>() ;
        //@brief 中档雾化开始距离
        public   List<int> MidFogList = new List<int>() ;
        public float HighLOD;	
        //@brief 高档RangeX
        public   List<int> HighRangeList = new List<int>() ;
        //@brief 高档雾化开始距离
        public   List<int> HighFogList = new List<int>() ;
    
        /// <summary>
        /// The row holds four tiers of six columns: one float LOD, three range ints and two fog
        /// ints. Tier k starts at column 1 + 6k; for the Mid tier (k = 2), column 13 is the LOD,
        /// columns 14 to 16 are ranges and columns 17 to 18 are fog values.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 ID = int.Parse(dataId);
            }
            else
            {
                string[] items = dataRow.Split('\t');
				ID = int.Parse( items[0]);
				// Lowest tier, k = 0: LOD in column 1, ranges in columns 2 to 4, fog in columns 5
				// to 6.
				LowestLOD = float.Parse( items[1], CultureInfo.InvariantCulture);
				LowestRangeList.Add(int.Parse( items[2]));
				LowestRangeList.Add(int.Parse( items[3]));
				LowestRangeList.Add(int.Parse( items[4]));
				LowestFogList.Add(int.Parse( items[5]));
				LowestFogList.Add(int.Parse( items[6]));
				// Low tier, k = 1: columns 7 to 12.
				LowLOD = float.Parse( items[7], CultureInfo.InvariantCulture);
				LowRangeList.Add(int.Parse( items[8]));
				LowRangeList.Add(int.Parse( items[9]));
				LowRangeList.Add(int.Parse( items[10]));
				LowFogList.Add(int.Parse( items[11]));
				LowFogList.Add(int.Parse( items[12]));
				MidLOD = float.Parse( items[13], CultureInfo.InvariantCulture);
				MidRangeList.Add(int.Parse( items[14]));
				MidRangeList.Add(int.Parse( items[15]));
				MidRangeList.Add(int.Parse( items[16]));
				MidFogList.Add(int.Parse( items[17]));
				MidFogList.Add(int.Parse( items[18]));
				// High tier, k = 3: columns 19 to 24, so the row needs at least 25 columns.
				HighLOD = float.Parse( items[19], CultureInfo.InvariantCulture);
				HighRangeList.Add(int.Parse( items[20]));
				HighRangeList.Add(int.Parse( items[21]));
				HighRangeList.Add(int.Parse( items[22]));
				HighFogList.Add(int.Parse( items[23]));
				HighFogList.Add(int.Parse( items[24]));
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return ID;
        }
        private  string dataRow = string.Empty;
        private bool mIsInit=false;
        /// <summary>
        /// Parses the four tiers from the saved row with the same 1 + 6k layout as the eager
        /// branch.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			LowestLOD = float.Parse( items[1], CultureInfo.InvariantCulture);
			LowestRangeList.Add(int.Parse( items[2]));
			LowestRangeList.Add(int.Parse( items[3]));
			LowestRangeList.Add(int.Parse( items[4]));
			LowestFogList.Add(int.Parse( items[5]));
			LowestFogList.Add(int.Parse( items[6]));
			LowLOD = float.Parse( items[7], CultureInfo.InvariantCulture);
			LowRangeList.Add(int.Parse( items[8]));
			LowRangeList.Add(int.Parse( items[9]));
			LowRangeList.Add(int.Parse( items[10]));
			LowFogList.Add(int.Parse( items[11]));
			LowFogList.Add(int.Parse( items[12]));
			MidLOD = float.Parse( items[13], CultureInfo.InvariantCulture);
			MidRangeList.Add(int.Parse( items[14]));
			MidRangeList.Add(int.Parse( items[15]));
			MidRangeList.Add(int.Parse( items[16]));
			MidFogList.Add(int.Parse( items[17]));
			MidFogList.Add(int.Parse( items[18]));
			HighLOD = float.Parse( items[19], CultureInfo.InvariantCulture);
			HighRangeList.Add(int.Parse( items[20]));
			HighRangeList.Add(int.Parse( items[21]));
			HighRangeList.Add(int.Parse( items[22]));
			HighFogList.Add(int.Parse( items[23]));
			HighFogList.Add(int.Parse( items[24]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass binding DataInstance to the culling parameter row type.
    /// </summary>
    public class Tab_SceneCullingParamProvider : DataInstance<Tab_SceneCullingParam>
    {
      
    }
    //@brief ID	配置id
    //@brief FirstDiffusePower	室内平均光衰减
    //@brief SecondDiffusePower	室外光衰减
    //@brief FirstFinalPower	室内最终光强
    //@brief SecondFinalPower	室外最终光强
    //@brief FirstShadowFactor	室内影子白天强度
    //@brief SecondShadowFactor	室内影子晚上强度
    //@brief FogStart	雾化开始距离
    //@brief FogEnd	雾化结束距离
    //@brief FogHightPower	雾化高度系数
    //@brief FakeLightDirX	假光方向X
    //@brief FakeLightDirY	假光方向Y
    //@brief FakeLightDirZ	假光方向Z
    //@brief Ambient	背光颜色
    //@brief FogLowLimit	雾化幂底线
    //@brief FogPowerLimit	雾化幂上限
    //@brief IsWeather	是否处理天气
    //@brief PBRAmbientColorDay	白天地图环境背光颜色
    //@brief PBRLightColorDay	白天地图环境光
    //@brief PBRBackLightColorDay	白天背光
    //@brief PBRAmbientColorNight	夜晚地图环境背光颜色
    //@brief PBRLightColorNight	夜晚地图环境光
    //@brief PBRBackLightColorNight	夜晚背光
    public class Tab_SceneShaderParam:IDataUnit
    {
        public int ID;	
        //@brief 室内平均光衰减
        public  float FirstDiffusePower;
        //@brief 室外光衰减
        public  float SecondDiffusePower;
        //@brief 室内最终光强
        public  float FirstFinalPower;
        //@brief 室外最终光强
        public  float SecondFinalPower;
        //@brief 室内影子白天强度
        public  float FirstShadowFactor;
        //@brief 室内影子晚上强度
        public  float SecondShadowFactor;
        //@brief 雾化开始距离
        public  float FogStart;
        //@brief 雾化结束距离
        public  float FogEnd;
        //@brief 雾化高度系数
        public  float FogHightPower;
        //@brief 假光方向X
        public  float FakeLightDirX;
        //@brief 假光方向Y
        public  float FakeLightDirY;
        //@brief 假光方向Z
        public  float FakeLightDirZ;
        //@brief 背光颜色
        public  int Ambient;
        //@brief 雾化幂底线
        public  float FogLowLimit;
        //@brief 雾化幂上限
        public  float FogPowerLimit;
        //@brief 是否处理天气
        public  bool IsWeather;
        //@brief 白天地图环境背光颜色
        public  int PBRAmbientColorDay;
        //@brief 白天地图环境光
        public  int PBRLightColorDay;
        //@brief 白天背光
        public  int PBRBackLightColorDay;
        //@brief 夜晚地图环境背光颜色
        public  int PBRAmbientColorNight;
        //@brief 夜晚地图环境光
        public  int PBRLightColorNight;
        //@brief 夜晚背光
        public  int PBRBackLightColorNight;
    
        /// <summary>
        /// Needs 23 columns: the ID, fifteen floats, one boolean and six integer colours, with
        /// Ambient as an integer among the floats.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 ID = int.Parse(dataId);
            }
            else
            {
                string[] items = dataRow.Split('\t');
				ID = int.Parse( items[0]);
				FirstDiffusePower = float.Parse( items[1], CultureInfo.InvariantCulture);
				SecondDiffusePower = float.Parse( items[2], CultureInfo.InvariantCulture);
				FirstFinalPower = float.Parse( items[3], CultureInfo.InvariantCulture);
				SecondFinalPower = float.Parse( items[4], CultureInfo.InvariantCulture);
				FirstShadowFactor = float.Parse( items[5], CultureInfo.InvariantCulture);
				SecondShadowFactor = float.Parse( items[6], CultureInfo.InvariantCulture);
				FogStart = float.Parse( items[7], CultureInfo.InvariantCulture);
				FogEnd = float.Parse( items[8], CultureInfo.InvariantCulture);
				FogHightPower = float.Parse( items[9], CultureInfo.InvariantCulture);
				FakeLightDirX = float.Parse( items[10], CultureInfo.InvariantCulture);
				FakeLightDirY = float.Parse( items[11], CultureInfo.InvariantCulture);
				FakeLightDirZ = float.Parse( items[12], CultureInfo.InvariantCulture);
				// Integer columns are read as base-10 text, so hex text such as "FF00FF" throws
				// FormatException.
				Ambient = int.Parse( items[13]);
				FogLowLimit = float.Parse( items[14], CultureInfo.InvariantCulture);
				FogPowerLimit = float.Parse( items[15], CultureInfo.InvariantCulture);
				// Case is ignored, so "true" and "True" both give true. Any other text, including
				// "1", an empty field or "true" with a surrounding space, gives false without
				// throwing.
				IsWeather = items[16].ToUpper().Equals("TRUE") ? true : false;
				PBRAmbientColorDay = int.Parse( items[17]);
				PBRLightColorDay = int.Parse( items[18]);
				PBRBackLightColorDay = int.Parse( items[19]);
				PBRAmbientColorNight = int.Parse( items[20]);
				PBRLightColorNight = int.Parse( items[21]);
				PBRBackLightColorNight = int.Parse( items[22]);
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return ID;
        }
        private  string dataRow = string.Empty;
        private bool mIsInit=false;
        /// <summary>
        /// Parses columns 1 to 22 from the saved row with the same rules as the eager branch,
        /// including the case-insensitive boolean test.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			FirstDiffusePower = float.Parse( items[1], CultureInfo.InvariantCulture);
			SecondDiffusePower = float.Parse( items[2], CultureInfo.InvariantCulture);
			FirstFinalPower = float.Parse( items[3], CultureInfo.InvariantCulture);
			SecondFinalPower = float.Parse( items[4], CultureInfo.InvariantCulture);
			FirstShadowFactor = float.Parse( items[5], CultureInfo.InvariantCulture);
			SecondShadowFactor = float.Parse( items[6], CultureInfo.InvariantCulture);
			FogStart = float.Parse( items[7], CultureInfo.InvariantCulture);
			FogEnd = float.Parse( items[8], CultureInfo.InvariantCulture);
			FogHightPower = float.Parse( items[9], CultureInfo.InvariantCulture);
			FakeLightDirX = float.Parse( items[10], CultureInfo.InvariantCulture);
			FakeLightDirY = float.Parse( items[11], CultureInfo.InvariantCulture);
			FakeLightDirZ = float.Parse( items[12], CultureInfo.InvariantCulture);
			Ambient = int.Parse( items[13]);
			FogLowLimit = float.Parse( items[14], CultureInfo.InvariantCulture);
			FogPowerLimit = float.Parse( items[15], CultureInfo.InvariantCulture);
			IsWeather = items[16].ToUpper().Equals("TRUE") ? true : false;
			PBRAmbientColorDay = int.Parse( items[17]);
			PBRLightColorDay = int.Parse( items[18]);
			PBRBackLightColorDay = int.Parse( items[19]);
			PBRAmbientColorNight = int.Parse( items[20]);
			PBRLightColorNight = int.Parse( items[21]);
			PBRBackLightColorNight = int.Parse( items[22]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass binding DataInstance to the shader parameter row type.
    /// </summary>
    public class Tab_SceneShaderParamProvider : DataInstance<Tab_SceneShaderParam>
    {
      
    }
    //@brief ID	标识ID
    //@brief MaleStatEffect1	男性开始魔法盾特效
    //@brief MaleStatEffect2	男性加载魔法盾特效
    //@brief MaleStatEffect3	男性真正魔法盾特效
    //@brief MaleStatEffect4	男性角色渲染特效
    //@brief MaleStatEffect5	男性魔法盾解除特效
    //@brief FemaleStatEffect1	开始魔法盾特效
    //@brief FemaleStatEffect2	加载魔法盾特效
    //@brief FemaleStatEffect3	真正魔法盾特效
    //@brief FemaleStatEffect4	女性角色渲染特效
    //@brief FemaleStatEffect5	女生魔法盾解除特效
    //@brief MaleSoundID	男性音效ID
    //@brief FemaleSoundID	女性音效ID
    //@desc 魔法盾男女特效表
    public class Tab_SexDistinction:IDataUnit
    {
        public int ID;	
        //@brief 男性开始魔法盾特效
        public   List<int> MaleStartEffectList = new List<int>() ;
        //@brief 开始魔法盾特效
        public   List<int> FemaleStartEffectList = new List<int>() ;
        //@brief 男性音效ID
        public  int MaleSoundID;
        //@brief 女性音效ID
        public  int FemaleSoundID;
    
        /// <summary>
        /// Reads thirteen columns: the ID, five male effect IDs, five female effect IDs and the two
        /// sound IDs.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 ID = int.Parse(dataId);
            }
            else
            {
                string[] items = dataRow.Split('\t');
				ID = int.Parse( items[0]);
				// Columns 1 to 5 fill MaleStartEffectList at indexes 0 to 4; for example, a row
				// "3\t10\t11\t12\t13\t14\t..." gives [10, 11, 12, 13, 14].
				MaleStartEffectList.Add(int.Parse( items[1]));
				MaleStartEffectList.Add(int.Parse( items[2]));
				MaleStartEffectList.Add(int.Parse( items[3]));
				MaleStartEffectList.Add(int.Parse( items[4]));
				MaleStartEffectList.Add(int.Parse( items[5]));
				// Columns 6 to 10 fill FemaleStartEffectList at indexes 0 to 4, so female index i
				// comes from column i + 6.
				FemaleStartEffectList.Add(int.Parse( items[6]));
				FemaleStartEffectList.Add(int.Parse( items[7]));
				FemaleStartEffectList.Add(int.Parse( items[8]));
				FemaleStartEffectList.Add(int.Parse( items[9]));
				FemaleStartEffectList.Add(int.Parse( items[10]));
				// The two sound IDs come after both effect groups, in columns 11 and 12.
				MaleSoundID = int.Parse( items[11]);
				FemaleSoundID = int.Parse( items[12]);
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return ID;
        }
        private  string dataRow = string.Empty;
        private bool mIsInit=false;
        /// <summary>
        /// Rebuilds both five-entry lists and the sound IDs from the saved row.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			MaleStartEffectList.Add(int.Parse( items[1]));
			MaleStartEffectList.Add(int.Parse( items[2]));
			MaleStartEffectList.Add(int.Parse( items[3]));
			MaleStartEffectList.Add(int.Parse( items[4]));
			MaleStartEffectList.Add(int.Parse( items[5]));
			FemaleStartEffectList.Add(int.Parse( items[6]));
			FemaleStartEffectList.Add(int.Parse( items[7]));
			FemaleStartEffectList.Add(int.Parse( items[8]));
			FemaleStartEffectList.Add(int.Parse( items[9]));
			FemaleStartEffectList.Add(int.Parse( items[10]));
			MaleSoundID = int.Parse( items[11]);
			FemaleSoundID = int.Parse( items[12]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass binding DataInstance to the effect-by-sex row type.
    /// </summary>
    public class Tab_SexDistinctionProvider : DataInstance<Tab_SexDistinction>
    {
      
    }
    //@brief ID	资源id
    //@brief ShakeCount	震动的次数
    //@brief ShakeInterval	震动的间隔(s)
    //@brief ShakePower	震动的力度
    //@brief ShakeMode	震动的两种模式0:X,Y,Z1:只有Y轴
    //@brief ReduceFactor	震动的衰减因子
    //@brief Delay	延迟震动时间(s)
    //@brief HpShakeRate	角色扣血后相机受击震动的比率
    public class Tab_ShakeCamera:IDataUnit
    {
        public int Id;	
        public int ShakeCount;	
        public float ShakeInterval;	
        public float ShakePower;	
        public int ShakeMode;	
        public float ReduceFactor;	
        public float Delay;	
        public int HpShakeRate;	
    
        /// <summary>
        /// Eight columns mixing int and float parses: count, mode and rate are integers, and
        /// interval, power, factor and delay are floats.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 Id = int.Parse(dataId);
            }
            else
            {
                string[] items = dataRow.Split('\t');
				Id = int.Parse( items[0]);
				ShakeCount = int.Parse( items[1]);
				// A float column such as "0.05" parses the same under any locale because of the
				// invariant culture.
				ShakeInterval = float.Parse( items[2], CultureInfo.InvariantCulture);
				ShakePower = float.Parse( items[3], CultureInfo.InvariantCulture);
				ShakeMode = int.Parse( items[4]);
				ReduceFactor = float.Parse( items[5], CultureInfo.InvariantCulture);
				Delay = float.Parse( items[6], CultureInfo.InvariantCulture);
				HpShakeRate = int.Parse( items[7]);
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return Id;
        }
        private  string dataRow = string.Empty;
        private bool mIsInit=false;
        /// <summary>
        /// Parses columns 1 to 7 from the saved row and then clears it.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			ShakeCount = int.Parse( items[1]);
			ShakeInterval = float.Parse( items[2], CultureInfo.InvariantCulture);
			ShakePower = float.Parse( items[3], CultureInfo.InvariantCulture);
			ShakeMode = int.Parse( items[4]);
			ReduceFactor = float.Parse( items[5], CultureInfo.InvariantCulture);
			Delay = float.Parse( items[6], CultureInfo.InvariantCulture);
			HpShakeRate = int.Parse( items[7]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass binding DataInstance to the camera shake row type.
    /// </summary>
    public class Tab_ShakeCameraProvider : DataInstance<Tab_ShakeCamera>
    {
      
    }
    //@brief Id	神武游乐场抽赏ID
    //@brief MonsterName	不是客户端用的，仅仅为了方便策划填写，客户端不用
    //@brief PosX	出生位置X轴坐标
    //@brief PosZ	出生位置Z轴坐标
    //@brief RoleBaseID1	出生玩家的RoleBaseID1
    //@brief RoleBaseID2	出生玩家的RoleBaseID2
    //@desc 神武游乐场抽赏
    public class Tab_ShenWangYouLeChang:IDataUnit
    {
        public int Id;	
        //@brief 不是客户端用的，仅仅为了方便策划填写，客户端不用
        public  string MonsterName;
        //@brief 出生位置X轴坐标
        public  int PosX;
        //@brief 出生位置Z轴坐标
        public  int PosZ;
        //@brief 出生玩家的RoleBaseID
        public   List<int> RoleBaseIDList = new List<int>() ;
    
        /// <summary>
        /// Reads columns 0 to 5, with MonsterName as the only text column.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 Id = int.Parse(dataId);
            }
            else
            {
                string[] items = dataRow.Split('\t');
				Id = int.Parse( items[0]);
				// Stored as text like every other field even though, per its own comment, the
				// client does not use it.
				MonsterName = items[1];
				PosX = int.Parse( items[2]);
				PosZ = int.Parse( items[3]);
				// Columns 4 and 5 become RoleBaseIDList entries 0 and 1.
				RoleBaseIDList.Add(int.Parse( items[4]));
				RoleBaseIDList.Add(int.Parse( items[5]));
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return Id;
        }
        private  string dataRow = string.Empty;
        private bool mIsInit=false;
        /// <summary>
        /// Fills the name, position and the two-entry list from the saved row.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			MonsterName = items[1];
			PosX = int.Parse( items[2]);
			PosZ = int.Parse( items[3]);
			RoleBaseIDList.Add(int.Parse( items[4]));
			RoleBaseIDList.Add(int.Parse( items[5]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass binding DataInstance to this row type.
    /// </summary>
    public class Tab_ShenWangYouLeChangProvider : DataInstance<Tab_ShenWangYouLeChang>
    {
      
    }
    //@brief Id	（int）章节ID
    //@brief ChapterStr	·（string ）章节字符串
    //@brief ChapterName	（string）章节名
    //@brief ChapterType	（string）类型标记
    //@brief GetItem1	（string）领取物品1
    //@brief GetItem2	（string）领取物品2
    //@brief GetItem3	（string）领取物品3
    //@brief GetItem4	（string）领取物品4
    //@brief GetItem5	（string）领取物品5
    //@desc 客户端使用的章节表
    //@my_desc 英雄之路客户端使用的表
    public class Tab_ShenWangZhanJiaCSChapter:IDataUnit
    {
        public int Id;	
        //@brief （string ）章节字符串
        public  string ChapterStr;
        //@brief （string）章节名
        public  string ChapterName;
        //@brief （string）类型标记
        public  string ChapterType;
        //@brief 5个领取物品
        public   List<int> ItemListList = new List<int>() ;
    
        /// <summary>
        /// Reads nine columns: the ID, three text columns and five item IDs.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 Id = int.Parse(dataId);
            }
            else
            {
                string[] items = dataRow.Split('\t');
				Id = int.Parse( items[0]);
				ChapterStr = items[1];
				ChapterName = items[2];
				ChapterType = items[3];
				// Columns 4 to 8 become ItemListList entries 0 to 4; each must be an integer even
				// though the header comments describe them as strings.
				ItemListList.Add(int.Parse( items[4]));
				ItemListList.Add(int.Parse( items[5]));
				ItemListList.Add(int.Parse( items[6]));
				ItemListList.Add(int.Parse( items[7]));
				ItemListList.Add(int.Parse( items[8]));
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return Id;
        }
        private  string dataRow = string.Empty;
        private bool mIsInit=false;
        /// <summary>
        /// Parses the three text columns and the five item IDs from the saved row.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			ChapterStr = items[1];
			ChapterName = items[2];
			ChapterType = items[3];
			ItemListList.Add(int.Parse( items[4]));
			ItemListList.Add(int.Parse( items[5]));
			ItemListList.Add(int.Parse( items[6]));
			ItemListList.Add(int.Parse( items[7]));
			ItemListList.Add(int.Parse( items[8]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass binding DataInstance to the chapter row type.
    /// </summary>
    public class Tab_ShenWangZhanJiaCSChapterProvider : DataInstance<Tab_ShenWangZhanJiaCSChapter>
    {
      
    }
    //@brief ID	类型ID
    //@brief Name	榜单类型名
    //@brief Title1	第一级类名
    //@brief Title2	第二级类名
    //@brief Title3	第三级类名
    //@brief ShowNum	显示玩家数
    //@brief RankPage	(服务器使用)单页记录数
    public class Tab_ShenYuRankBase:IDataUnit
    {
        public int ID;	
        //@brief 榜单类型名
        public  string Name;
        //@brief 各级类名列表
        public   List<string> TitleList = new List<string>() ;
        //@brief 显示玩家数
        public  int ShowNum;
        //@brief (服务器使用)单页记录数
        public  int RankPage;
    
        /// <summary>
        /// Reads seven columns, and the three title columns are kept as text rather than parsed.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 ID = int.Parse(dataId);
            }
            else
            {
                string[] items = dataRow.Split('\t');
				ID = int.Parse( items[0]);
				Name = items[1];
				// Columns 2 to 4 become TitleList entries 0 to 2 with no conversion, so an empty
				// column adds an empty string.
				TitleList.Add(items[2]);
				TitleList.Add(items[3]);
				TitleList.Add(items[4]);
				// ShowNum and RankPage come after the three titles, in columns 5 and 6.
				ShowNum = int.Parse( items[5]);
				RankPage = int.Parse( items[6]);
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return ID;
        }
        private  string dataRow = string.Empty;
        private bool mIsInit=false;
        /// <summary>
        /// Rebuilds Name, the three-entry TitleList and both counts from the saved row.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			Name = items[1];
			TitleList.Add(items[2]);
			TitleList.Add(items[3]);
			TitleList.Add(items[4]);
			ShowNum = int.Parse( items[5]);
			RankPage = int.Parse( items[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass binding DataInstance to the rank base row type.
    /// </summary>
    public class Tab_ShenYuRankBaseProvider : DataInstance<Tab_ShenYuRankBase>
    {
      
    }
    //@brief Id	唯一id
    //@brief StrSymbol	屏蔽字符号
    public class Tab_ShieldingSymbol:IDataUnit
    {
        public int Id;	
        //@brief 屏蔽字符号
        public  string StrSymbol;
    
        /// <summary>
        /// A two-column row: the ID and one text symbol.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 Id = int.Parse(dataId);
            }
            else
            {
                string[] items = dataRow.Split('\t');
				Id = int.Parse( items[0]);
				// Copied as the raw column text, so any character after the tab, including a
				// trailing carriage return in the row, stays part of the symbol.
				StrSymbol = items[1];
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return Id;
        }
        private  string dataRow = string.Empty;
        private bool mIsInit=false;
        /// <summary>
        /// Copies column 1 from the saved row; a saved row without a second column throws
        /// IndexOutOfRangeException here.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			StrSymbol = items[1];
            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass binding DataInstance to the symbol row type.
    /// </summary>
    public class Tab_ShieldingSymbolProvider : DataInstance<Tab_ShieldingSymbol>
    {
      
    }
    //@brief Id	(int)唯一id
    //@brief ShieldStr	(string)屏蔽字
    public class Tab_ShieldString:IDataUnit
    {
        public int Id;	
        public string ShieldStr;	
    
        /// <summary>
        /// Same two-column layout as the symbol table: column 0 is the ID and column 1 the text.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                //该表只有一个ID 所以不需要另外再解析
                string dataId = dataRow.Substring(0,dataRow.IndexOf('\t'));
                 Id = int.Parse(dataId);
            }
            else
            {
                string[] items = dataRow.Split('\t');
				Id = int.Parse( items[0]);
				// Column 1 is taken as it is, so any extra tab-separated columns after it are
				// ignored.
				ShieldStr = items[1];
                mIsInit = true;
            }
           
        }
        public int GetId()
        {
            return Id;
        }
        private  string dataRow = string.Empty;
        private bool mIsInit=false;
        /// <summary>
        /// Reads only column 1 from the saved row and then empties it.
        /// </summary>
        private void Init()
        {
            string[] items = dataRow.Split('\t');
			ShieldStr = items[1];
            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    
    /// <summary>
    /// Empty subclass binding DataInstance to the string row type.
    /// </summary>
    public class Tab_ShieldStringProvider : DataInstance<Tab_ShieldString>
    {
      
    }
}
