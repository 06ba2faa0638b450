/*
 * Turns tab-separated table rows into typed records, one class per table, each paired with an
 * empty provider class derived from DataInstance<T>. Every record's Load reads the static
 * DataProvider.IsDelayLoad flag. When the flag is set, Load keeps the raw row and parses only the
 * leading ID column; otherwise it splits the row on tabs and fills every field at once. The
 * private Init repeats the full parse from the stored row, skipping the ID, then sets mIsInit and
 * empties the stored row, so it depends on an earlier delay-mode Load. List fields are filled by
 * Add in column order, so parallel lists line up by index, and a second parse of the same object
 * appends to them rather than replacing them.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    #region          
    /// <summary>
    /// Record for a row of twelve tab-separated columns: seven scalar integers followed by five
    /// item IDs gathered into ItemIdList.
    /// </summary>
    public class Tab_ShenWangLiLian : IDataUnit
    {
        /// <summary>
        /// Fills the record from one raw row. The path is chosen on each call from
        /// DataProvider.IsDelayLoad, so rows loaded under different flag values end up in different
        /// states.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                // The this. prefix is needed because the parameter shadows the field. The whole
                // row is kept so that Init can parse the remaining columns later.
                this.dataRow = dataRow;
                // The ID is the text before the first tab, so "42\t7\t..." gives 42. A row with no
                // tab makes IndexOf return -1 and Substring throw ArgumentOutOfRangeException; a
                // non-numeric prefix makes int.Parse throw FormatException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('	')));
            }
            else
            {
                // Split keeps empty fields, so an empty column reaches int.Parse as "" and throws
                // FormatException. A row with fewer than twelve columns throws
                // IndexOutOfRangeException at the first missing index.
                string[] splitData = dataRow.Split('	');
                ID = int.Parse(splitData[0]);
                DicStrId = int.Parse(splitData[1]);
                GoalType = int.Parse(splitData[2]);
                GoalNum = int.Parse(splitData[3]);
                RewaredId = int.Parse(splitData[4]);
                RewaredNum = int.Parse(splitData[5]);
                RewardItemId = int.Parse(splitData[6]);
                // Columns 7 to 11 are appended in order, so ItemIdList[0] is column 7 and
                // ItemIdList[4] is column 11. The list is not cleared first, so loading the same
                // object twice leaves ten entries.
                ItemIdList.Add(int.Parse(splitData[7]));
                ItemIdList.Add(int.Parse(splitData[8]));
                ItemIdList.Add(int.Parse(splitData[9]));
                ItemIdList.Add(int.Parse(splitData[10]));
                ItemIdList.Add(int.Parse(splitData[11]));
                // Marks the object as fully parsed. On this branch dataRow stays empty because the
                // raw row is never stored.
                mIsInit = true;
            }
       }
        /// <summary>
        /// Returns the key column, which both load paths set, so the value is valid even before
        /// Init runs.
        /// </summary>
        public int GetId()
        {
            return ID;
        }
        /// <summary>
        /// Completes a delay-mode load and needs dataRow to hold the row stored by Load. On the
        /// default empty string, Split returns a single element and splitData[1] throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
             // Column 0 is not read again here because Load has already parsed it into ID.
             string[] splitData = dataRow.Split('	');
                DicStrId = int.Parse(splitData[1]);
                GoalType = int.Parse(splitData[2]);
                GoalNum = int.Parse(splitData[3]);
                RewaredId = int.Parse(splitData[4]);
                RewaredNum = int.Parse(splitData[5]);
                RewardItemId = int.Parse(splitData[6]);
                ItemIdList.Add(int.Parse(splitData[7]));
                ItemIdList.Add(int.Parse(splitData[8]));
                ItemIdList.Add(int.Parse(splitData[9]));
                ItemIdList.Add(int.Parse(splitData[10]));
                ItemIdList.Add(int.Parse(splitData[11]));
                mIsInit = true;
                // Emptying the stored row drops the reference to the raw text once its columns are
                // held in fields.
                dataRow = string.Empty;
        }
        /// <summary>
        /// Parsed from column 0 on both paths.
        /// </summary>
        public int ID;
        public int DicStrId;
        /// <summary>
        /// 目标对应数据表
        /// </summary>
        public int GoalType;
        /// <summary>
        /// 目标数量
        /// </summary>
        public int GoalNum;
        /// <summary>
        /// 奖励对应功能模块
        /// </summary>
        public int RewaredId;
        /// <summary>
        /// 奖励数值
        /// </summary>
        public int RewaredNum;
        /// <summary>
        /// 物品奖励ID
        /// </summary>
        public int RewardItemId;
        /// <summary>
        /// Holds five item IDs taken from columns 7 to 11, in column order.
        /// </summary>
        public List<int> ItemIdList = new List<int>();
        /// <summary>
        /// Holds the raw row only between a delay-mode Load and Init; it is empty otherwise.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Becomes true once every column has been parsed, either by the eager branch of Load or by
        /// Init.
        /// </summary>
        private bool mIsInit = false;

    }


    /// <summary>
    /// Closes DataInstance over this record type and adds no members of its own.
    /// </summary>
    public class Tab_ShenWangLiLianProvider : DataInstance<Tab_ShenWangLiLian>
    {

    }
    #endregion
    #region          
    /// <summary>
    /// Record for a seven-column row: an integer Id, three text columns kept verbatim, and three
    /// integers.
    /// </summary>
    public class Tab_ShenWangZhanJiaBase : IDataUnit
    {
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Uses the same leading-column extraction as the other tables, but the key is
                // stored in Id, which is what GetId returns.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('	')));
            }
            else
            {
                string[] splitData = dataRow.Split('	');
                Id = int.Parse(splitData[0]);
                // Text columns are copied as they are, without parsing, so an empty column becomes
                // an empty string rather than an error.
                Info = splitData[1];
                Name = splitData[2];
                Tag = splitData[3];
                // Columns 4 to 6 are the only numeric columns after Id. A value outside the int
                // range makes int.Parse throw OverflowException.
                StartTime = int.Parse(splitData[4]);
                EndTime = int.Parse(splitData[5]);
                AttrRatio = int.Parse(splitData[6]);
                mIsInit = true;
            }
       }
        public int GetId()
        {
            return Id;
        }
        /// <summary>
        /// Delay-mode counterpart of the else branch of Load; it reads columns 1 to 6 from the
        /// stored row.
        /// </summary>
        private void Init()
        {
             string[] splitData = dataRow.Split('	');
                Info = splitData[1];
                Name = splitData[2];
                Tag = splitData[3];
                StartTime = int.Parse(splitData[4]);
                EndTime = int.Parse(splitData[5]);
                AttrRatio = int.Parse(splitData[6]);
                mIsInit = true;
                dataRow = string.Empty;
        }
        public int Id;
        /// <summary>
        /// 界面显示信息
        /// </summary>
        public string Info;
        /// <summary>
        /// 字符串ID
        /// </summary>
        public string Name;
        /// <summary>
        /// 界面小红点
        /// </summary>
        public string Tag;
        /// <summary>
        /// 开放时间
        /// </summary>
        public int StartTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        public int EndTime;
        /// <summary>
        /// 属性加成倍率
        /// </summary>
        public int AttrRatio;
        /// <summary>
        /// Holds the full row only while parsing is deferred.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

    }


    public class Tab_ShenWangZhanJiaBaseProvider : DataInstance<Tab_ShenWangZhanJiaBase>
    {

    }
    #endregion
    #region          
    /// <summary>
    /// Record for a twelve-column row of integers, one of which, column 9, is read as a 64-bit
    /// value.
    /// </summary>
    public class Tab_ShenWangZhanJiaCsBase : IDataUnit
    {
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only column 0 is parsed here; the other eleven columns wait for Init, and their
                // fields stay zero until then.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('	')));
            }
            else
            {
                string[] splitData = dataRow.Split('	');
                ID = int.Parse(splitData[0]);
                Totaljifen = int.Parse(splitData[1]);
                MopUpLockId = int.Parse(splitData[2]);
                TotalStage = int.Parse(splitData[3]);
                FlushTime = int.Parse(splitData[4]);
                CopySceneId = int.Parse(splitData[5]);
                BossType = int.Parse(splitData[6]);
                Probability = int.Parse(splitData[7]);
                ShopId = int.Parse(splitData[8]);
                // CombatPowerNum uses long.Parse, so a value such as 3000000000, which is above
                // int's maximum of 2147483647, is accepted here even though it would overflow in
                // any other column.
                CombatPowerNum = long.Parse(splitData[9]);
                ZhanJiaAttack = int.Parse(splitData[10]);
                ZhanJiaDefence = int.Parse(splitData[11]);
                mIsInit = true;
            }
       }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
             // Reparses columns 1 to 11 with the same types as Load, including long for column 9.
             string[] splitData = dataRow.Split('	');
                Totaljifen = int.Parse(splitData[1]);
                MopUpLockId = int.Parse(splitData[2]);
                TotalStage = int.Parse(splitData[3]);
                FlushTime = int.Parse(splitData[4]);
                CopySceneId = int.Parse(splitData[5]);
                BossType = int.Parse(splitData[6]);
                Probability = int.Parse(splitData[7]);
                ShopId = int.Parse(splitData[8]);
                CombatPowerNum = long.Parse(splitData[9]);
                ZhanJiaAttack = int.Parse(splitData[10]);
                ZhanJiaDefence = int.Parse(splitData[11]);
                mIsInit = true;
                dataRow = string.Empty;
        }
        public int ID;
        public int Totaljifen;
        public int MopUpLockId;
        public int TotalStage;
        public int FlushTime;
        public int CopySceneId;
        public int BossType;
        public int Probability;
        public int ShopId;
        /// <summary>
        /// Declared 64-bit to match the long.Parse of column 9.
        /// </summary>
        public long CombatPowerNum;
        public int ZhanJiaAttack;
        public int ZhanJiaDefence;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

    }


    public class Tab_ShenWangZhanJiaCsBaseProvider : DataInstance<Tab_ShenWangZhanJiaCsBase>
    {

    }
    #endregion
    #region          
    /// <summary>
    /// Record for a 21-column row: ID, one display text, three integers, then eight item IDs
    /// followed by eight counts.
    /// </summary>
    public class Tab_ShenWangZhanJiaCsReward : IDataUnit
    {
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('	')));
            }
            else
            {
                string[] splitData = dataRow.Split('	');
                ID = int.Parse(splitData[0]);
                // RankNum is text copied without parsing, unlike RankMin and RankMax, which must
                // parse as integers.
                RankNum = splitData[1];
                SeasonId = int.Parse(splitData[2]);
                RankMin = int.Parse(splitData[3]);
                RankMax = int.Parse(splitData[4]);
                // Columns 5 to 12 fill ItemIdList and columns 13 to 20 fill ItemNumList, each in
                // order. Index i of ItemIdList therefore comes from column 5+i and index i of
                // ItemNumList from column 13+i; for example, index 0 pairs column 5 with column
                // 13.
                ItemIdList.Add(int.Parse(splitData[5]));
                ItemIdList.Add(int.Parse(splitData[6]));
                ItemIdList.Add(int.Parse(splitData[7]));
                ItemIdList.Add(int.Parse(splitData[8]));
                ItemIdList.Add(int.Parse(splitData[9]));
                ItemIdList.Add(int.Parse(splitData[10]));
                ItemIdList.Add(int.Parse(splitData[11]));
                ItemIdList.Add(int.Parse(splitData[12]));
                ItemNumList.Add(int.Parse(splitData[13]));
                ItemNumList.Add(int.Parse(splitData[14]));
                ItemNumList.Add(int.Parse(splitData[15]));
                ItemNumList.Add(int.Parse(splitData[16]));
                ItemNumList.Add(int.Parse(splitData[17]));
                ItemNumList.Add(int.Parse(splitData[18]));
                ItemNumList.Add(int.Parse(splitData[19]));
                ItemNumList.Add(int.Parse(splitData[20]));
                // Reached only after all 21 columns parse; any exception before this leaves the
                // flag false.
                mIsInit = true;
            }
       }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
             // Uses the same column layout as the eager branch. A row with fewer than 21 columns
             // throws IndexOutOfRangeException partway through, and the lists keep whatever
             // entries were already added.
             string[] splitData = dataRow.Split('	');
                RankNum = splitData[1];
                SeasonId = int.Parse(splitData[2]);
                RankMin = int.Parse(splitData[3]);
                RankMax = int.Parse(splitData[4]);
                ItemIdList.Add(int.Parse(splitData[5]));
                ItemIdList.Add(int.Parse(splitData[6]));
                ItemIdList.Add(int.Parse(splitData[7]));
                ItemIdList.Add(int.Parse(splitData[8]));
                ItemIdList.Add(int.Parse(splitData[9]));
                ItemIdList.Add(int.Parse(splitData[10]));
                ItemIdList.Add(int.Parse(splitData[11]));
                ItemIdList.Add(int.Parse(splitData[12]));
                ItemNumList.Add(int.Parse(splitData[13]));
                ItemNumList.Add(int.Parse(splitData[14]));
                ItemNumList.Add(int.Parse(splitData[15]));
                ItemNumList.Add(int.Parse(splitData[16]));
                ItemNumList.Add(int.Parse(splitData[17]));
                ItemNumList.Add(int.Parse(splitData[18]));
                ItemNumList.Add(int.Parse(splitData[19]));
                ItemNumList.Add(int.Parse(splitData[20]));
                mIsInit = true;
                dataRow = string.Empty;
        }
        /// <summary>
        /// The key column, and the one value available right after a delay-mode Load.
        /// </summary>
        public int ID;
        /// <summary>
        /// 显示名次
        /// </summary>
        public string RankNum;
        /// <summary>
        /// 奖励赛季
        /// </summary>
        public int SeasonId;
        public int RankMin;
        public int RankMax;
        /// <summary>
        /// 发送奖励
        /// </summary>
        public List<int> ItemIdList = new List<int>();
        /// <summary>
        /// Gets eight entries from columns 13 to 20, aligned by index with ItemIdList.
        /// </summary>
        public List<int> ItemNumList = new List<int>();
        private string dataRow = string.Empty;
        private bool mIsInit = false;

    }


    public class Tab_ShenWangZhanJiaCsRewardProvider : DataInstance<Tab_ShenWangZhanJiaCsReward>
    {

    }
    #endregion
    #region          
    /// <summary>
    /// Record for a thirteen-column row: ID followed by four groups of three integers, each group
    /// stored as its own list.
    /// </summary>
    public class Tab_ShenWangZhanJiaCsShop : IDataUnit
    {
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('	')));
            }
            else
            {
                string[] splitData = dataRow.Split('	');
                ID = int.Parse(splitData[0]);
                // The columns are grouped, not interleaved: 1 to 3 go to ItemList, 4 to 6 to
                // PriceList, 7 to 9 to CcurPriceList and 10 to 12 to MoneyTypeList. Entry i of
                // these lists comes from column 1+i, 4+i, 7+i and 10+i respectively.
                ItemList.Add(int.Parse(splitData[1]));
                ItemList.Add(int.Parse(splitData[2]));
                ItemList.Add(int.Parse(splitData[3]));
                PriceList.Add(int.Parse(splitData[4]));
                PriceList.Add(int.Parse(splitData[5]));
                PriceList.Add(int.Parse(splitData[6]));
                CcurPriceList.Add(int.Parse(splitData[7]));
                CcurPriceList.Add(int.Parse(splitData[8]));
                CcurPriceList.Add(int.Parse(splitData[9]));
                MoneyTypeList.Add(int.Parse(splitData[10]));
                MoneyTypeList.Add(int.Parse(splitData[11]));
                MoneyTypeList.Add(int.Parse(splitData[12]));
                mIsInit = true;
            }
       }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
             // Rebuilds the four lists from the stored row. Like Load, it only appends, so each
             // list ends with three entries only if it was empty beforehand.
             string[] splitData = dataRow.Split('	');
                ItemList.Add(int.Parse(splitData[1]));
                ItemList.Add(int.Parse(splitData[2]));
                ItemList.Add(int.Parse(splitData[3]));
                PriceList.Add(int.Parse(splitData[4]));
                PriceList.Add(int.Parse(splitData[5]));
                PriceList.Add(int.Parse(splitData[6]));
                CcurPriceList.Add(int.Parse(splitData[7]));
                CcurPriceList.Add(int.Parse(splitData[8]));
                CcurPriceList.Add(int.Parse(splitData[9]));
                MoneyTypeList.Add(int.Parse(splitData[10]));
                MoneyTypeList.Add(int.Parse(splitData[11]));
                MoneyTypeList.Add(int.Parse(splitData[12]));
                mIsInit = true;
                dataRow = string.Empty;
        }
        public int ID;
        /// <summary>
        /// Gets three entries per parse, from columns 1 to 3.
        /// </summary>
        public List<int> ItemList = new List<int>();
        public List<int> PriceList = new List<int>();
        /// <summary>
        /// Gets three entries from columns 7 to 9, aligned by index with ItemList and PriceList.
        /// </summary>
        public List<int> CcurPriceList = new List<int>();
        /// <summary>
        /// Gets three entries from columns 10 to 12.
        /// </summary>
        public List<int> MoneyTypeList = new List<int>();
        private string dataRow = string.Empty;
        private bool mIsInit = false;

    }


    public class Tab_ShenWangZhanJiaCsShopProvider : DataInstance<Tab_ShenWangZhanJiaCsShop>
    {

    }
    #endregion
    #region          
    /// <summary>
    /// Record for a 24-column row that mixes text and integers, with five attribute pairs stored in
    /// two parallel lists.
    /// </summary>
    public class Tab_ShenWangZhanJiaEquip : IDataUnit
    {
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('	')));
            }
            else
            {
                string[] splitData = dataRow.Split('	');
                ID = int.Parse(splitData[0]);
                // Name, Icon, Tips and DropModle come from text columns 1, 2, 19 and 23 and are
                // stored without parsing.
                Name = splitData[1];
                Icon = splitData[2];
                ExpType = int.Parse(splitData[3]);
                Exp = int.Parse(splitData[4]);
                Quality = int.Parse(splitData[5]);
                Component = int.Parse(splitData[6]);
                Stage = int.Parse(splitData[7]);
                // Attribute columns alternate between ID and value from column 8 to column 17.
                // Each pair of Adds keeps AttrIdList and AttrValueList the same length; for
                // example, columns 10 and 11 become AttrIdList[1] and AttrValueList[1].
                AttrIdList.Add(int.Parse(splitData[8]));
                AttrValueList.Add(int.Parse(splitData[9]));
                AttrIdList.Add(int.Parse(splitData[10]));
                AttrValueList.Add(int.Parse(splitData[11]));
                AttrIdList.Add(int.Parse(splitData[12]));
                AttrValueList.Add(int.Parse(splitData[13]));
                AttrIdList.Add(int.Parse(splitData[14]));
                AttrValueList.Add(int.Parse(splitData[15]));
                AttrIdList.Add(int.Parse(splitData[16]));
                AttrValueList.Add(int.Parse(splitData[17]));
                // Scalar parsing resumes at column 18, after the ten attribute columns.
                PassiveSkill = int.Parse(splitData[18]);
                Tips = splitData[19];
                SellPrice = int.Parse(splitData[20]);
                GetPathID = int.Parse(splitData[21]);
                SystemRemind = int.Parse(splitData[22]);
                // Column 23 is the last one read, and neither path looks at any columns after it.
                DropModle = splitData[23];
                mIsInit = true;
            }
       }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
             // Mirrors the eager branch column for column, skipping only column 0.
             string[] splitData = dataRow.Split('	');
                Name = splitData[1];
                Icon = splitData[2];
                ExpType = int.Parse(splitData[3]);
                Exp = int.Parse(splitData[4]);
                Quality = int.Parse(splitData[5]);
                Component = int.Parse(splitData[6]);
                Stage = int.Parse(splitData[7]);
                AttrIdList.Add(int.Parse(splitData[8]));
                AttrValueList.Add(int.Parse(splitData[9]));
                AttrIdList.Add(int.Parse(splitData[10]));
                AttrValueList.Add(int.Parse(splitData[11]));
                AttrIdList.Add(int.Parse(splitData[12]));
                AttrValueList.Add(int.Parse(splitData[13]));
                AttrIdList.Add(int.Parse(splitData[14]));
                AttrValueList.Add(int.Parse(splitData[15]));
                AttrIdList.Add(int.Parse(splitData[16]));
                AttrValueList.Add(int.Parse(splitData[17]));
                PassiveSkill = int.Parse(splitData[18]);
                Tips = splitData[19];
                SellPrice = int.Parse(splitData[20]);
                GetPathID = int.Parse(splitData[21]);
                SystemRemind = int.Parse(splitData[22]);
                DropModle = splitData[23];
                mIsInit = true;
                dataRow = string.Empty;
        }
        /// <summary>
        /// Only this field is set after a delay-mode Load; the strings stay null until Init runs.
        /// </summary>
        public int ID;
        /// <summary>
        /// 字符串ID
        /// </summary>
        public string Name;
        /// <summary>
        /// 界面图标
        /// </summary>
        public string Icon;
        /// <summary>
        /// 品级提升道具类型
        /// </summary>
        public int ExpType;
        /// <summary>
        /// 军功?
        /// </summary>
        public int Exp;
        /// <summary>
        /// 品质
        /// </summary>
        public int Quality;
        /// <summary>
        /// 部位
        /// </summary>
        public int Component;
        /// <summary>
        /// 阶段
        /// </summary>
        public int Stage;
        /// <summary>
        /// 基础属性ID
        /// </summary>
        public List<int> AttrIdList = new List<int>();
        /// <summary>
        /// 基础属性值
        /// </summary>
        public List<int> AttrValueList = new List<int>();
        /// <summary>
        /// 被动能力ID
        /// </summary>
        public int PassiveSkill;
        /// <summary>
        /// 描述
        /// </summary>
        public string Tips;
        /// <summary>
        /// 出售价格
        /// </summary>
        public int SellPrice;
        /// <summary>
        /// 获得途径ID
        /// </summary>
        public int GetPathID;
        /// <summary>
        /// 是否系统提醒
        /// </summary>
        public int SystemRemind;
        /// <summary>
        /// 掉落slg
        /// </summary>
        public string DropModle;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

    }


    public class Tab_ShenWangZhanJiaEquipProvider : DataInstance<Tab_ShenWangZhanJiaEquip>
    {

    }
    #endregion
    #region          
    /// <summary>
    /// Record for a five-column row: ID and two attribute pairs, each made of an ID and a value.
    /// </summary>
    public class Tab_ShenWangZhanJiaLegendAttr : IDataUnit
    {
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('	')));
            }
            else
            {
                string[] splitData = dataRow.Split('	');
                ID = int.Parse(splitData[0]);
                // Columns 1 and 3 go to AttrIdList and columns 2 and 4 go to AttrValueList, giving
                // each list two entries aligned by index.
                AttrIdList.Add(int.Parse(splitData[1]));
                AttrValueList.Add(int.Parse(splitData[2]));
                AttrIdList.Add(int.Parse(splitData[3]));
                AttrValueList.Add(int.Parse(splitData[4]));
                mIsInit = true;
            }
       }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
             // Needs at least five columns in the stored row, as the eager branch does.
             string[] splitData = dataRow.Split('	');
                AttrIdList.Add(int.Parse(splitData[1]));
                AttrValueList.Add(int.Parse(splitData[2]));
                AttrIdList.Add(int.Parse(splitData[3]));
                AttrValueList.Add(int.Parse(splitData[4]));
                mIsInit = true;
                dataRow = string.Empty;
        }
        public int ID;
        /// <summary>
        /// 传奇属性ID
        /// </summary>
        public List<int> AttrIdList = new List<int>();
        /// <summary>
        /// 传奇属性值
        /// </summary>
        public List<int> AttrValueList = new List<int>();
        /// <summary>
        /// Holds the full row only while parsing is deferred.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

    }


    public class Tab_ShenWangZhanJiaLegendAttrProvider : DataInstance<Tab_ShenWangZhanJiaLegendAttr>
    {

    }
    #endregion
    #region          
    /// <summary>
    /// Record for a fourteen-column row: ID, three integers, then five interleaved pairs of
    /// attribute ID and value.
    /// </summary>
    public class Tab_ShenWangZhanJiaMakeLevelUp : IDataUnit
    {
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('	')));
            }
            else
            {
                string[] splitData = dataRow.Split('	');
                ID = int.Parse(splitData[0]);
                Exp = int.Parse(splitData[1]);
                CostMakeExp = int.Parse(splitData[2]);
                MakeExp = int.Parse(splitData[3]);
                // The pairs start at column 4. Even columns 4 to 12 are IDs and odd columns 5 to
                // 13 are values, so both lists end with five entries.
                AttrIdList.Add(int.Parse(splitData[4]));
                AttrValueList.Add(int.Parse(splitData[5]));
                AttrIdList.Add(int.Parse(splitData[6]));
                AttrValueList.Add(int.Parse(splitData[7]));
                AttrIdList.Add(int.Parse(splitData[8]));
                AttrValueList.Add(int.Parse(splitData[9]));
                AttrIdList.Add(int.Parse(splitData[10]));
                AttrValueList.Add(int.Parse(splitData[11]));
                AttrIdList.Add(int.Parse(splitData[12]));
                AttrValueList.Add(int.Parse(splitData[13]));
                mIsInit = true;
            }
       }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
             // Uses the same layout as the eager branch, starting from column 1.
             string[] splitData = dataRow.Split('	');
                Exp = int.Parse(splitData[1]);
                CostMakeExp = int.Parse(splitData[2]);
                MakeExp = int.Parse(splitData[3]);
                AttrIdList.Add(int.Parse(splitData[4]));
                AttrValueList.Add(int.Parse(splitData[5]));
                AttrIdList.Add(int.Parse(splitData[6]));
                AttrValueList.Add(int.Parse(splitData[7]));
                AttrIdList.Add(int.Parse(splitData[8]));
                AttrValueList.Add(int.Parse(splitData[9]));
                AttrIdList.Add(int.Parse(splitData[10]));
                AttrValueList.Add(int.Parse(splitData[11]));
                AttrIdList.Add(int.Parse(splitData[12]));
                AttrValueList.Add(int.Parse(splitData[13]));
                mIsInit = true;
                dataRow = string.Empty;
        }
        public int ID;
        /// <summary>
        /// Comes from column 1; column 2 goes to CostMakeExp and column 3 to MakeExp.
        /// </summary>
        public int Exp;
        public int CostMakeExp;
        /// <summary>
        /// 奖励锻造经验
        /// </summary>
        public int MakeExp;
        /// <summary>
        /// 增加的属性ID
        /// </summary>
        public List<int> AttrIdList = new List<int>();
        /// <summary>
        /// 增加的属性值
        /// </summary>
        public List<int> AttrValueList = new List<int>();
        private string dataRow = string.Empty;
        private bool mIsInit = false;

    }


    public class Tab_ShenWangZhanJiaMakeLevelUpProvider : DataInstance<Tab_ShenWangZhanJiaMakeLevelUp>
    {

    }
    #endregion
    #region          
    /// <summary>
    /// Record for a nine-column row with two text columns, Desc and MissName, among integers.
    /// </summary>
    public class Tab_ShenWangZhanJiaPaintingMiss : IDataUnit
    {
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('	')));
            }
            else
            {
                string[] splitData = dataRow.Split('	');
                ID = int.Parse(splitData[0]);
                MissTimeType = int.Parse(splitData[1]);
                MissSpecificType = int.Parse(splitData[2]);
                // Desc (column 3) and MissName (column 6) are kept as raw text; every other column
                // must parse as an int.
                Desc = splitData[3];
                MissNum = int.Parse(splitData[4]);
                AddExp = int.Parse(splitData[5]);
                MissName = splitData[6];
                FunctionID = int.Parse(splitData[7]);
                GetPathBaseId = int.Parse(splitData[8]);
                mIsInit = true;
            }
       }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
             // Reads columns 1 to 8 in the same order as Load.
             string[] splitData = dataRow.Split('	');
                MissTimeType = int.Parse(splitData[1]);
                MissSpecificType = int.Parse(splitData[2]);
                Desc = splitData[3];
                MissNum = int.Parse(splitData[4]);
                AddExp = int.Parse(splitData[5]);
                MissName = splitData[6];
                FunctionID = int.Parse(splitData[7]);
                GetPathBaseId = int.Parse(splitData[8]);
                mIsInit = true;
                dataRow = string.Empty;
        }
        public int ID;
        /// <summary>
        /// 战令任务类型
        /// </summary>
        public int MissTimeType;
        /// <summary>
        /// 排序类型
        /// </summary>
        public int MissSpecificType;
        /// <summary>
        /// 描述
        /// </summary>
        public string Desc;
        /// <summary>
        /// 任务条件数量
        /// </summary>
        public int MissNum;
        /// <summary>
        /// 完成经验
        /// </summary>
        public int AddExp;
        /// <summary>
        /// Text from column 6.
        /// </summary>
        public string MissName;
        /// <summary>
        /// 功能入口ID
        /// </summary>
        public int FunctionID;
        /// <summary>
        /// 获得途径ID
        /// </summary>
        public int GetPathBaseId;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

    }


    public class Tab_ShenWangZhanJiaPaintingMissProvider : DataInstance<Tab_ShenWangZhanJiaPaintingMiss>
    {

    }
    #endregion
    #region          
    /// <summary>
    /// Record for a five-column row made up only of integers.
    /// </summary>
    public class Tab_ShenWangZhanJiaPaintingPay : IDataUnit
    {
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('	')));
            }
            else
            {
                string[] splitData = dataRow.Split('	');
                ID = int.Parse(splitData[0]);
                // Columns 1 to 4 map in order to RMBId, Value, AddLevel and TitleId.
                RMBId = int.Parse(splitData[1]);
                Value = int.Parse(splitData[2]);
                AddLevel = int.Parse(splitData[3]);
                TitleId = int.Parse(splitData[4]);
                mIsInit = true;
            }
       }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
             // Needs at least five columns in the stored row; otherwise splitData[4] throws
             // IndexOutOfRangeException.
             string[] splitData = dataRow.Split('	');
                RMBId = int.Parse(splitData[1]);
                Value = int.Parse(splitData[2]);
                AddLevel = int.Parse(splitData[3]);
                TitleId = int.Parse(splitData[4]);
                mIsInit = true;
                dataRow = string.Empty;
        }
        public int ID;
        public int RMBId;
        public int Value;
        public int AddLevel;
        public int TitleId;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

    }


    public class Tab_ShenWangZhanJiaPaintingPayProvider : DataInstance<Tab_ShenWangZhanJiaPaintingPay>
    {

    }
    #endregion
    #region          
    /// <summary>
    /// Record for a nine-column row: ID, four integers, then two item IDs followed by two counts.
    /// </summary>
    public class Tab_ShenWangZhanJiaPaintingReward : IDataUnit
    {
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('	')));
            }
            else
            {
                string[] splitData = dataRow.Split('	');
                ID = int.Parse(splitData[0]);
                Exp = int.Parse(splitData[1]);
                RewardType = int.Parse(splitData[2]);
                ItemId = int.Parse(splitData[3]);
                ItemNum = int.Parse(splitData[4]);
                // Grouped, not interleaved: columns 5 and 6 fill PayItemIdList and columns 7 and 8
                // fill PayItemNunList, so index i of the two lists comes from columns 5+i and 7+i.
                PayItemIdList.Add(int.Parse(splitData[5]));
                PayItemIdList.Add(int.Parse(splitData[6]));
                PayItemNunList.Add(int.Parse(splitData[7]));
                PayItemNunList.Add(int.Parse(splitData[8]));
                mIsInit = true;
            }
       }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
             // Reads columns 1 to 8 in the same order as the eager branch.
             string[] splitData = dataRow.Split('	');
                Exp = int.Parse(splitData[1]);
                RewardType = int.Parse(splitData[2]);
                ItemId = int.Parse(splitData[3]);
                ItemNum = int.Parse(splitData[4]);
                PayItemIdList.Add(int.Parse(splitData[5]));
                PayItemIdList.Add(int.Parse(splitData[6]));
                PayItemNunList.Add(int.Parse(splitData[7]));
                PayItemNunList.Add(int.Parse(splitData[8]));
                mIsInit = true;
                dataRow = string.Empty;
        }
        public int ID;
        public int Exp;
        /// <summary>
        /// 免费、付费奖励
        /// </summary>
        public int RewardType;
        public int ItemId;
        public int ItemNum;
        /// <summary>
        /// Gets two entries per parse, from columns 5 and 6.
        /// </summary>
        public List<int> PayItemIdList = new List<int>();
        /// <summary>
        /// Gets two entries from columns 7 and 8, aligned by index with PayItemIdList.
        /// </summary>
        public List<int> PayItemNunList = new List<int>();
        private string dataRow = string.Empty;
        private bool mIsInit = false;

    }


    public class Tab_ShenWangZhanJiaPaintingRewardProvider : DataInstance<Tab_ShenWangZhanJiaPaintingReward>
    {

    }
    #endregion
    #region          
    /// <summary>
    /// Record for a thirteen-column row: ID, four integers, then two interleaved pairs for base
    /// attributes and two for legend attributes.
    /// </summary>
    public class Tab_ShenWangZhanJiaPracticeLevelUp : IDataUnit
    {
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('	')));
            }
            else
            {
                string[] splitData = dataRow.Split('	');
                ID = int.Parse(splitData[0]);
                CostType = int.Parse(splitData[1]);
                Exp = int.Parse(splitData[2]);
                CostPractice = int.Parse(splitData[3]);
                Practice = int.Parse(splitData[4]);
                // Columns 5 to 8 alternate between ID and value for AttrIdList and AttrValueList,
                // and columns 9 to 12 do the same for the legend lists, so all four lists end with
                // two entries.
                AttrIdList.Add(int.Parse(splitData[5]));
                AttrValueList.Add(int.Parse(splitData[6]));
                AttrIdList.Add(int.Parse(splitData[7]));
                AttrValueList.Add(int.Parse(splitData[8]));
                LegendAttrIdList.Add(int.Parse(splitData[9]));
                LegendAttrValueList.Add(int.Parse(splitData[10]));
                LegendAttrIdList.Add(int.Parse(splitData[11]));
                LegendAttrValueList.Add(int.Parse(splitData[12]));
                mIsInit = true;
            }
       }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
             // Same layout as Load: scalars from columns 1 to 4, then the two groups of pairs.
             string[] splitData = dataRow.Split('	');
                CostType = int.Parse(splitData[1]);
                Exp = int.Parse(splitData[2]);
                CostPractice = int.Parse(splitData[3]);
                Practice = int.Parse(splitData[4]);
                AttrIdList.Add(int.Parse(splitData[5]));
                AttrValueList.Add(int.Parse(splitData[6]));
                AttrIdList.Add(int.Parse(splitData[7]));
                AttrValueList.Add(int.Parse(splitData[8]));
                LegendAttrIdList.Add(int.Parse(splitData[9]));
                LegendAttrValueList.Add(int.Parse(splitData[10]));
                LegendAttrIdList.Add(int.Parse(splitData[11]));
                LegendAttrValueList.Add(int.Parse(splitData[12]));
                mIsInit = true;
                dataRow = string.Empty;
        }
        public int ID;
        public int CostType;
        /// <summary>
        /// 提生历练的熟练度值（单个）
        /// </summary>
        public int Exp;
        public int CostPractice;
        /// <summary>
        /// 奖励历练次数
        /// </summary>
        public int Practice;
        /// <summary>
        /// 属性类型(1生命，2攻击，3防御)
        /// </summary>
        public List<int> AttrIdList = new List<int>();
        /// <summary>
        /// Gets two values from columns 6 and 8, aligned by index with AttrIdList.
        /// </summary>
        public List<int> AttrValueList = new List<int>();
        /// <summary>
        /// 传奇属性类型(1自动恢复生命开启概率，2自动攻击开启概率，3自动技能开启概率，4增加暴击概率)
        /// </summary>
        public List<int> LegendAttrIdList = new List<int>();
        /// <summary>
        /// 属性值(每次提升)
        /// </summary>
        public List<int> LegendAttrValueList = new List<int>();
        private string dataRow = string.Empty;
        private bool mIsInit = false;

    }


    /// <summary>
    /// Closes DataInstance over this record type and adds no members.
    /// </summary>
    public class Tab_ShenWangZhanJiaPracticeLevelUpProvider : DataInstance<Tab_ShenWangZhanJiaPracticeLevelUp>
    {

    }
    #endregion
}
