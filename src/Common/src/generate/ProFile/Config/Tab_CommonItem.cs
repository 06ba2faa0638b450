/*
 * Parses one tab-separated row of 61 columns into an item definition made of strings, integers and
 * flags. Load reads every column at once unless DataProvider.IsDelayLoad is set; in that case it
 * parses only the leading Id and stores the row for the private Init to finish. Text cells are
 * kept as they are, and numeric cells go through int.Parse. Flag cells become true only when their
 * upper-cased text equals "TRUE". The eager branch and Init map the same column indexes to the
 * same fields, so inserting or moving a column requires changing both.
 */
using System;
using Shark.Define;

namespace Shark
{
    /// <summary>
    /// The field order matches the column order. Column 0 is Id, and each following field reads the
    /// next index, up to Money at column 60.
    /// </summary>
    public class Tab_CommonItem: IDataUnit
    {
		/// <summary>
		///   物品唯一标识
		/// </summary>
		public int Id;
		
		/// <summary>
		///   显示的名字
		/// </summary>
		public string Name;
		
		/// <summary>
		///   物品类型
		/// </summary>
		public string TipsType;
		
		/// <summary>
		///   图标名字
		/// </summary>
		public string Icon;
		
		/// <summary>
		///   对icon说明
		/// </summary>
		public string Tips;
		
		/// <summary>
		///   大类型
		/// </summary>
		public int ClassID;
		
		/// <summary>
		///   小类型
		/// </summary>
		public int SubClassID;
		
		/// <summary>
		///   品质
		/// </summary>
		public int Quality;

		/// <summary>
		///   日志类型
		/// </summary>
		public int LogType;
		
		/// <summary>
		///   使用等级下限
		/// </summary>
		public int MinLevelRequire;
		
		/// <summary>
		///   使用等级上限
		/// </summary>
		public int MaxLevelRequire;
		
		/// <summary>
		///   使用阶下限
		/// </summary>
		public int MinAdvRequire;
		
		/// <summary>
		///   使用阶上限
		/// </summary>
		public int MaxAdvRequire;
		
		/// <summary>
		///   默认使用逻辑
		/// </summary>
		public int UseLogicId;
		
		/// <summary>
		///   使用参数
		/// </summary>
		public int UseParam;
		
		/// <summary>
		///   使用参数
		/// </summary>
		public int UseParamSec;
		
		/// <summary>
		///   使用频率的类型
		/// </summary>
		public int UseLimitType;
		
		/// <summary>
		/// 使用限制时间对应的MD
		/// </summary>
		public int LimitMDId;
		
		/// <summary>
		///   使用限制数量
		/// </summary>
		public int UseLimitNum;
		
		/// <summary>
		///   使用间隔
		/// </summary>
		public int CooldownId;
		
		/// <summary>
		///   绑定规则
		/// </summary>
		public int BindType;
		
		/// <summary>
		///   出售价格
		/// </summary>
		public int SellPrice;
		
		/// <summary>
		///   出售获得货币类型
		/// </summary>
		public int SellMoneyType;
		
		/// <summary>
		/// 最大堆叠数量
		/// </summary>
		public int MaxStackSize;
		
		/// <summary>
		/// 门派需求
		/// </summary>
		public int MenPaiRequire;
		
		/// <summary>
		/// 排序序号
		/// </summary>
		public int SortId;
		
		/// <summary>
		///   合成信息
		/// </summary>
		public int CompoundId;
		
		/// <summary>
		///   仓库最大格子数量
		/// </summary>
		public int MaxStorageCount;
		
		/// <summary>
		///   物品存在时间
		/// </summary>
		public int ExistTime;
		
		/// <summary>
		///   是否可以丢弃
		/// </summary>
		public bool CanThrow;
		
		/// <summary>
		///   提示，决定物品删除的时候是否需要提示玩家
		/// </summary>
		public int SystemRemind;
		
		/// <summary>
		///   决定玩家是否可以里面分解，没有填0，填了填分解ID
		/// </summary>
		public int DecomposeId;
		
		/// <summary>
		///   是否可以批量使用  TRUE
		/// </summary>
		public bool IsCanBatchUse;
		
		/// <summary>
		///   是否可以多个一起使用
		/// </summary>
		public bool IsCanMultipleUse;
		
		/// <summary>
		///   掉落模型
		/// </summary>
		public string DropModle;
		
		/// <summary>
		///   是否显示
		/// </summary>
		public bool CanShow;
		
		/// <summary>
		///   当前道具是否可以合成，TRUE,FALSE
		/// </summary>
		public bool CanCompound;
		
		/// <summary>
		///   能否摧毁，TURE,FALSE
		/// </summary>
		public bool IsDestory;
		
		/// <summary>
		///   预留，能否赠送，TURE,FALSE
		/// </summary>
		public bool CanGift;
		
		/// <summary>
		///   稀有掉落TURE,FALSE
		/// </summary>
		public bool IsRareItem;
		
		/// <summary>
		///   是否可以拍卖TURE,FALSE
		/// </summary>
		public bool IsAuctionItem;
		
		/// <summary>
		///   商店类型ID
		/// </summary>
		public int ShopTypeID;
		
		/// <summary>
		///   商店的ID
		/// </summary>
		public int ShopBaseID;
		
		/// <summary>
		///   获得时候打开,TURE,FALSE
		/// </summary>
		public bool IsUseOnGet;
		
		/// <summary>
		///   获取对应的来源
		/// </summary>
		public int GetPathID;
		
		/// <summary>
		///   图片的BUNDE地址
		/// </summary>
		public int IconAtlasName;
		
		/// <summary>
		///   分解成钻石ID
		/// </summary>
		public int DiamondDecomposeId;
		
		/// <summary>
		///   快捷使用
		/// </summary>
		public bool IsQuickUse;
		
		/// <summary>
		///   是否能存仓库TURE,FALSE
		/// </summary>
		public bool CanWarehouse;
		
		/// <summary>
		///  对应的按钮逻辑
		/// </summary>
		public int ItemButtonID;
		
		/// <summary>
		///   道具可以使用的所有次数
		/// </summary>
		public int UseLimitNumTotal;
		
		/// <summary>
		///   TIPS装备的信息
		/// </summary>
		public int TipEquipDataList;
		
		/// <summary>
		///   当前装备显示BTN对应的方式
		/// </summary>
		public int TipItemBtnListType;
		
		/// <summary>
		///   道具大量时候转为数量 TRUE  FALSE
		/// </summary>
		public bool bNumConvert;
		
		/// <summary>
		///   名字前缀
		/// </summary>
		public string NamePrefix;
		
		/// <summary>
		///   元神等级需求
		/// </summary>
		public int MinYuanShenLevel;
		
		/// <summary>
		///   主角切换职业当前等级需求
		/// </summary>
		public int XuanJiChangeJobLimit;
		
		/// <summary>
		///   主角身体Lv等级
		/// </summary>
		public int XuanJiLevelLimit;
		
		/// <summary>
		/// Column 58, copied as raw text with no parsing, so an empty cell gives an empty string
		/// rather than an exception.
		/// </summary>
		public string ItemSSR;

		/// <summary>
		///   是否送冒险团执照
		/// </summary>
		public bool SendLicense;
		
		/// <summary>
		/// 出售价格
		/// </summary>
		public int Money;
		

		/// <summary>
		/// Holds the whole row only between a delay-mode Load and Init. It is emptied once Init has
		/// parsed it.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Becomes true after the last column is parsed, in either path.
		/// </summary>
		private bool mIsInit = false;

		/// <summary>
		///	仅返回第一列的索引数据，剩余数据延时读取
		/// </summary>
		public void Load(string dataRow)
		{
            // In delay mode, every field except Id keeps its default (null, 0 or false) until Init
            // runs.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Id is the text before the first tab. With no tab, IndexOf returns -1 and
                // Substring throws ArgumentOutOfRangeException. A non-numeric prefix makes
                // int.Parse throw FormatException.
                int nIndex = dataRow.IndexOf('\t');
                Id = int.Parse(dataRow.Substring(0, nIndex));
            }
            else
            {
                // A row needs at least 61 columns. With fewer, IndexOutOfRangeException is thrown
                // partway through, and the fields before the failing column are already assigned.
                string[] rows = dataRow.Split('\t');
                Id = int.Parse(rows[0]);
                // Columns 1 to 4 are taken as plain strings, so they never throw and may be empty.
                Name = rows[1];
                TipsType = rows[2];
                Icon = rows[3];
                Tips = rows[4];
                ClassID = int.Parse(rows[5]);
                SubClassID = int.Parse(rows[6]);
                Quality = int.Parse(rows[7]);
				LogType = int.Parse(rows[8]);
                MinLevelRequire = int.Parse(rows[9]);
                MaxLevelRequire = int.Parse(rows[10]);
                MinAdvRequire = int.Parse(rows[11]);
                MaxAdvRequire = int.Parse(rows[12]);
                UseLogicId = int.Parse(rows[13]);
                UseParam = int.Parse(rows[14]);
                UseParamSec = int.Parse(rows[15]);
                UseLimitType = int.Parse(rows[16]);
                LimitMDId = int.Parse(rows[17]);
                UseLimitNum = int.Parse(rows[18]);
                CooldownId = int.Parse(rows[19]);
                BindType = int.Parse(rows[20]);
                SellPrice = int.Parse(rows[21]);
                SellMoneyType = int.Parse(rows[22]);
                MaxStackSize = int.Parse(rows[23]);
                MenPaiRequire = int.Parse(rows[24]);
                SortId = int.Parse(rows[25]);
                CompoundId = int.Parse(rows[26]);
                MaxStorageCount = int.Parse(rows[27]);
                ExistTime = int.Parse(rows[28]);
                // Flag parsing never throws. "true", "True" and "TRUE" give true; "1", "yes", an
                // empty cell or any other text give false.
                CanThrow = rows[29].ToUpper().Equals("TRUE");
                SystemRemind = int.Parse(rows[30]);
                DecomposeId = int.Parse(rows[31]);
                IsCanBatchUse = rows[32].ToUpper().Equals("TRUE");
                IsCanMultipleUse = rows[33].ToUpper().Equals("TRUE");
                DropModle = rows[34];
                CanShow = rows[35].ToUpper().Equals("TRUE");
                CanCompound = rows[36].ToUpper().Equals("TRUE");
                IsDestory = rows[37].ToUpper().Equals("TRUE");
                CanGift = rows[38].ToUpper().Equals("TRUE");
                IsRareItem = rows[39].ToUpper().Equals("TRUE");
                IsAuctionItem = rows[40].ToUpper().Equals("TRUE");
                ShopTypeID = int.Parse(rows[41]);
                ShopBaseID = int.Parse(rows[42]);
                IsUseOnGet = rows[43].ToUpper().Equals("TRUE");
                GetPathID = int.Parse(rows[44]);
                // IconAtlasName is an int field, so this column must hold a number, unlike the
                // text display columns such as Icon.
                IconAtlasName = int.Parse(rows[45]); 
                DiamondDecomposeId = int.Parse(rows[46]);
                IsQuickUse = rows[47].ToUpper().Equals("TRUE");
                CanWarehouse = rows[48].ToUpper().Equals("TRUE");
                ItemButtonID = int.Parse(rows[49]);
                UseLimitNumTotal = int.Parse(rows[50]);
                TipEquipDataList = int.Parse(rows[51]);
                TipItemBtnListType = int.Parse(rows[52]);
                bNumConvert = rows[53].ToUpper().Equals("TRUE");
                // Column 54 is raw text, while columns 55 to 57 go through int.Parse. A word in
                // column 54 loads fine, but a word in column 55 throws.
                NamePrefix = rows[54];
                MinYuanShenLevel = int.Parse(rows[55]);
                XuanJiChangeJobLimit = int.Parse(rows[56]);
                XuanJiLevelLimit = int.Parse(rows[57]);
                ItemSSR = rows[58];
                SendLicense = rows[59].ToUpper().Equals("TRUE");
                Money = int.Parse(rows[60]);
                // Reached only when every earlier parse succeeded, so an exception anywhere above
                // leaves this false.
                mIsInit = true;
            }
			
		}

		/// <summary>
		/// Returns the key set by Load in both modes, so it is valid before Init has parsed the
		/// rest of the row.
		/// </summary>
		public int GetId()
		{
			return Id;
		}

		#region delay load
		private void Init()
		{
			// Skips column 0 because Load already stored Id. The same 61-column and parsing rules
			// as the eager branch apply here.
			string[] rows = dataRow.Split('\t');
			Name = rows[1];
			TipsType = rows[2];
			Icon = rows[3];
			Tips = rows[4];
			ClassID = int.Parse(rows[5]);
			SubClassID = int.Parse(rows[6]);
			Quality = int.Parse(rows[7]);
			LogType = int.Parse(rows[8]);
			MinLevelRequire = int.Parse(rows[9]);
			MaxLevelRequire = int.Parse(rows[10]);
			MinAdvRequire = int.Parse(rows[11]);
			MaxAdvRequire = int.Parse(rows[12]);
			UseLogicId = int.Parse(rows[13]);
			UseParam = int.Parse(rows[14]);
			UseParamSec = int.Parse(rows[15]);
			UseLimitType = int.Parse(rows[16]);
			LimitMDId = int.Parse(rows[17]);
			UseLimitNum = int.Parse(rows[18]);
			CooldownId = int.Parse(rows[19]);
			BindType = int.Parse(rows[20]);
			SellPrice = int.Parse(rows[21]);
			SellMoneyType = int.Parse(rows[22]);
			MaxStackSize = int.Parse(rows[23]);
			MenPaiRequire = int.Parse(rows[24]);
			SortId = int.Parse(rows[25]);
			CompoundId = int.Parse(rows[26]);
			MaxStorageCount = int.Parse(rows[27]);
			ExistTime = int.Parse(rows[28]);
			// Same flag rule as the eager branch: only text that upper-cases to "TRUE" sets the
			// flag.
			CanThrow = rows[29].ToUpper().Equals("TRUE");
			SystemRemind = int.Parse(rows[30]);
			DecomposeId = int.Parse(rows[31]);
			IsCanBatchUse = rows[32].ToUpper().Equals("TRUE");
			IsCanMultipleUse = rows[33].ToUpper().Equals("TRUE");
			DropModle = rows[34];
			CanShow = rows[35].ToUpper().Equals("TRUE");
			CanCompound = rows[36].ToUpper().Equals("TRUE");
			IsDestory = rows[37].ToUpper().Equals("TRUE");
			CanGift = rows[38].ToUpper().Equals("TRUE");
			IsRareItem = rows[39].ToUpper().Equals("TRUE");
			IsAuctionItem = rows[40].ToUpper().Equals("TRUE");
			ShopTypeID = int.Parse(rows[41]);
			ShopBaseID = int.Parse(rows[42]);
			IsUseOnGet = rows[43].ToUpper().Equals("TRUE");
			GetPathID = int.Parse(rows[44]);
			IconAtlasName = int.Parse(rows[45]); 
			DiamondDecomposeId = int.Parse(rows[46]);
			IsQuickUse = rows[47].ToUpper().Equals("TRUE");
			CanWarehouse = rows[48].ToUpper().Equals("TRUE");
			ItemButtonID = int.Parse(rows[49]);
			UseLimitNumTotal = int.Parse(rows[50]);
			TipEquipDataList = int.Parse(rows[51]);
			TipItemBtnListType = int.Parse(rows[52]);
			bNumConvert = rows[53].ToUpper().Equals("TRUE");
			NamePrefix = rows[54];
			MinYuanShenLevel = int.Parse(rows[55]);
			XuanJiChangeJobLimit = int.Parse(rows[56]);
			XuanJiLevelLimit = int.Parse(rows[57]);
			ItemSSR = rows[58];
			SendLicense = rows[59].ToUpper().Equals("TRUE");
			Money = int.Parse(rows[60]);
			mIsInit = true;
			// Clearing the row drops the stored text. A second call would then split an empty
			// string into one element and throw on rows[1].
			dataRow = string.Empty;
		}

		#endregion 
    }

	/// <summary>
	/// Binds Tab_CommonItem as the row type of the generic DataInstance and adds no members of its
	/// own.
	/// </summary>
	public class Tab_CommonItemProvider : DataInstance<Tab_CommonItem>{}
}
