using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// Holds one tab-separated row of 14 columns: an Id, six integer attributes and buff ids, two
    /// cost pairs, and three trailing integers. Values are filled in one of two ways, chosen by
    /// DataProvider.IsDelayLoad: all at once by Load, or in two stages, Load and then Init.
    /// </summary>
    public class Tab_GuildFormationBase : IDataUnit
    {
        public int Id;
        public int AttrType;
        public int PersonAttr;
        public int TeamAttr;
        public int GuildAttr;
        public int TeamBuffID;
        public int GuildBuffID;
        /// <summary>
        /// Filled in step with CostMoneyList, so entry i here pairs with entry i there. After one
        /// full parse, each list holds exactly 2 values, from columns 7 and 9 here and columns 8
        /// and 10 there.
        /// </summary>
        public List<int> CostTypeList = new List<int>();
        public List<int> CostMoneyList = new List<int>();
        public int DictID;
        public int CurrID;
        public int NextDictID;
        /// <summary>
        /// Raw row text, kept only by the delayed branch of Load so that Init can parse it later.
        /// Init resets it to empty once the fields are filled.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once every column has been parsed. The delayed branch of Load leaves it false
        /// because only Id is read there.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// Parses one row into this instance. Nothing clears the lists first, so a second Load on
        /// the same instance appends the cost values again and each list grows to 4 entries. The
        /// rule is one Load per instance.
        /// </summary>
        public void Load(string dataRow)
        {
            // Delayed mode reads only the key so that Id is available before the rest is parsed.
            // Every other field stays at its default (0 or an empty list) until Init runs.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab: for "1001\t3\t..." that is "1001", giving
                // Id 1001. If the row has no tab, IndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Splits once and indexes by fixed position. A row with fewer than 14 columns
                // throws IndexOutOfRangeException, extra columns are ignored, and an empty or
                // non-numeric cell makes int.Parse throw FormatException.
                string[] dataRowSplit__ = dataRow.Split('\t');
                Id = int.Parse(dataRowSplit__[0]);
                AttrType = int.Parse(dataRowSplit__[1]);
                PersonAttr = int.Parse(dataRowSplit__[2]);
                TeamAttr = int.Parse(dataRowSplit__[3]);
                GuildAttr = int.Parse(dataRowSplit__[4]);
                TeamBuffID = int.Parse(dataRowSplit__[5]);
                GuildBuffID = int.Parse(dataRowSplit__[6]);
                // Type and money columns alternate (7 type, 8 money, 9 type, 10 money). They are
                // added in that order so the two lists stay aligned by index.
                CostTypeList.Add(int.Parse(dataRowSplit__[7]));
                CostMoneyList.Add(int.Parse(dataRowSplit__[8]));
                CostTypeList.Add(int.Parse(dataRowSplit__[9]));
                CostMoneyList.Add(int.Parse(dataRowSplit__[10]));
                DictID = int.Parse(dataRowSplit__[11]);
                CurrID = int.Parse(dataRowSplit__[12]);
                NextDictID = int.Parse(dataRowSplit__[13]);
                // Set only after every parse above succeeds, so it stays false if any column
                // throws.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the key from column 0, which both branches of Load set.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Second stage of delayed loading. It splits the stored row and fills every field except
        /// Id, skipping column 0 because Load already read it. It needs a prior delayed Load: on an
        /// empty dataRow, Split yields one empty element and index 1 throws.
        /// </summary>
        private void Init()
        {
            string[] dataRowSplit__ = dataRow.Split('\t');
            AttrType = int.Parse(dataRowSplit__[1]);
            PersonAttr = int.Parse(dataRowSplit__[2]);
            TeamAttr = int.Parse(dataRowSplit__[3]);
            GuildAttr = int.Parse(dataRowSplit__[4]);
            TeamBuffID = int.Parse(dataRowSplit__[5]);
            GuildBuffID = int.Parse(dataRowSplit__[6]);
            // Same alternating order as in Load. If Init ran after an eager Load, the lists would
            // hold 4 entries instead of 2.
            CostTypeList.Add(int.Parse(dataRowSplit__[7]));
            CostMoneyList.Add(int.Parse(dataRowSplit__[8]));
            CostTypeList.Add(int.Parse(dataRowSplit__[9]));
            CostMoneyList.Add(int.Parse(dataRowSplit__[10]));
            DictID = int.Parse(dataRowSplit__[11]);
            CurrID = int.Parse(dataRowSplit__[12]);
            NextDictID = int.Parse(dataRowSplit__[13]);
            mIsInit = true;
            // Releases the raw text once parsed. Because of this, a second Init finds an empty row
            // and throws as described above.
            dataRow = string.Empty;
        }

    };//end class Tab_GuildFormationBase

    // A data instance provider for table Tab_GuildFormationBase
    public class Tab_GuildFormationBaseProvider
        : DataInstance<Tab_GuildFormationBase>
    {
    };//end class Tab_GuildFormationBaseProvider

    /// <summary>
    /// Row of 6 integer columns keyed by column 0. It loads with the same eager-or-delayed scheme
    /// as Tab_GuildFormationBase, but has no list fields.
    /// </summary>
    public class Tab_GuildFormationLevel : IDataUnit
    {
        public int Id;
        public int CostMoney;
        public int UpgradeTime;
        public int UpgradeExp;
        public int LevelExp;
        public int PersonLevel;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Both branches assume at least 6 tab-separated columns, all numeric. An empty cell in any
        /// of them makes int.Parse throw FormatException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Delayed key read: for "5\t200\t..." the text before the first tab is "5", so Id
                // is 5.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Eager branch: columns 1 to 5 map in order to the five integer fields declared
                // after Id.
                string[] dataRowSplit__ = dataRow.Split('\t');
                Id = int.Parse(dataRowSplit__[0]);
                CostMoney = int.Parse(dataRowSplit__[1]);
                UpgradeTime = int.Parse(dataRowSplit__[2]);
                UpgradeExp = int.Parse(dataRowSplit__[3]);
                LevelExp = int.Parse(dataRowSplit__[4]);
                PersonLevel = int.Parse(dataRowSplit__[5]);
                // Marks the instance fully parsed; the delayed branch never reaches this.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Completes a delayed load by parsing columns 1 to 5. There are no lists here, so nothing
        /// is appended twice, but the stored row is cleared at the end, so only one call per
        /// delayed Load can succeed.
        /// </summary>
        private void Init()
        {
            string[] dataRowSplit__ = dataRow.Split('\t');
            CostMoney = int.Parse(dataRowSplit__[1]);
            UpgradeTime = int.Parse(dataRowSplit__[2]);
            UpgradeExp = int.Parse(dataRowSplit__[3]);
            LevelExp = int.Parse(dataRowSplit__[4]);
            PersonLevel = int.Parse(dataRowSplit__[5]);
            mIsInit = true;
            dataRow = string.Empty;
        }

    };//end class Tab_GuildFormationLevel

    // A data instance provider for table Tab_GuildFormationLevel
    public class Tab_GuildFormationLevelProvider
        : DataInstance<Tab_GuildFormationLevel>
    {
    };//end class Tab_GuildFormationLevelProvider

    /// <summary>
    /// Row of 6 columns. Columns 1 and 2 are kept as raw strings and the other four are parsed as
    /// integers.
    /// </summary>
    public class Tab_GuildFormationTypeNew : IDataUnit
    {
        public int Id;
        public string Name;
        public string Icon;
        public int FormationDesc;
        public int AttrDesc;
        public int LevelLimit;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Same key extraction as the other tables here: only the text before the first tab
                // is parsed at this point.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataRowSplit__ = dataRow.Split('\t');
                Id = int.Parse(dataRowSplit__[0]);
                // String columns are stored exactly as split, without trimming or parsing. An
                // empty cell becomes an empty string rather than an error.
                Name = dataRowSplit__[1];
                Icon = dataRowSplit__[2];
                // Only integer columns 0, 3, 4 and 5 can throw on bad text; the string columns
                // never do.
                FormationDesc = int.Parse(dataRowSplit__[3]);
                AttrDesc = int.Parse(dataRowSplit__[4]);
                LevelLimit = int.Parse(dataRowSplit__[5]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Delayed counterpart of the eager branch. It fills columns 1 to 5, marks the instance
        /// initialised and empties the stored row.
        /// </summary>
        private void Init()
        {
            string[] dataRowSplit__ = dataRow.Split('\t');
            Name = dataRowSplit__[1];
            Icon = dataRowSplit__[2];
            FormationDesc = int.Parse(dataRowSplit__[3]);
            AttrDesc = int.Parse(dataRowSplit__[4]);
            LevelLimit = int.Parse(dataRowSplit__[5]);
            mIsInit = true;
            dataRow = string.Empty;
        }

    };//end class Tab_GuildFormationTypeNew

    // A data instance provider for table Tab_GuildFormationTypeNew
    public class Tab_GuildFormationTypeNewProvider
        : DataInstance<Tab_GuildFormationTypeNew>
    {
    };//end class Tab_GuildFormationTypeNewProvider

    /// <summary>
    /// Row of 25 columns: Id, a name, 22 boolean flags in columns 2 to 23, and a float rate in
    /// column 24.
    /// </summary>
    public class Tab_GuildPermission : IDataUnit
    {
        public int Id;
        public string Name;
        /// <summary>
        /// One entry per column from 2 through 23, in column order, so flag k comes from column k +
        /// 2. A single full parse yields 22 entries.
        /// </summary>
        public List<bool> PermissionList = new List<bool>();
        /// <summary>
        /// Parsed with the invariant culture, so the decimal separator in the row is a dot whatever
        /// the current culture is.
        /// </summary>
        public float DividendRate;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads only the key; PermissionList stays empty and DividendRate stays 0 until
                // Init runs.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataRowSplit__ = dataRow.Split('\t');
                Id = int.Parse(dataRowSplit__[0]);
                Name = dataRowSplit__[1];
                // A cell counts as true only when its upper-cased text equals "TRUE": "true",
                // "True" and "TRUE" give true. Any other text, such as "1", "yes" or an empty
                // cell, gives false without throwing. The ?1:0 followed by != 0 turns the match
                // back into the same bool.
                PermissionList.Add((dataRowSplit__[2].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[3].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[4].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[5].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[6].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[7].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[8].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[9].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[10].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[11].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[12].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[13].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[14].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[15].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[16].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[17].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[18].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[19].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[20].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[21].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[22].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                PermissionList.Add((dataRowSplit__[23].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
                // CultureInfo.InvariantCulture makes "0.25" parse to 0.25 regardless of the
                // machine's regional settings. An empty cell here throws FormatException.
                DividendRate = float.Parse(dataRowSplit__[24], CultureInfo.InvariantCulture);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Delayed counterpart. It parses the name, the same 22 flags and the rate from the stored
        /// row, skipping column 0.
        /// </summary>
        private void Init()
        {
            string[] dataRowSplit__ = dataRow.Split('\t');
            Name = dataRowSplit__[1];
            // Appends, so PermissionList must start empty for flag k to land at index k. A
            // repeated parse would push the flags to indices 22 and beyond.
            PermissionList.Add((dataRowSplit__[2].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[3].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[4].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[5].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[6].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[7].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[8].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[9].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[10].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[11].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[12].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[13].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[14].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[15].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[16].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[17].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[18].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[19].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[20].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[21].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[22].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            PermissionList.Add((dataRowSplit__[23].ToUpper().Equals("TRUE") ? 1 : 0) != 0);
            DividendRate = float.Parse(dataRowSplit__[24], CultureInfo.InvariantCulture);
            mIsInit = true;
            dataRow = string.Empty;
        }

    };//end class Tab_GuildPermission

    // A data instance provider for table Tab_GuildPermission
    public class Tab_GuildPermissionProvider
        : DataInstance<Tab_GuildPermission>
    {
    };//end class Tab_GuildPermissionProvider

    /// <summary>
    /// Row of 18 columns keyed by ID, which GetId returns. It holds a name, an icon path, two
    /// integers, nine item ids and two reward type/amount pairs.
    /// </summary>
    public class Tab_GuildPresent : IDataUnit
    {
        public int ID;
        public string Name;
        public string IconPath;
        public int JobLimit;
        public int AttrID;
        /// <summary>
        /// Nine entries from columns 5 to 13, in order. Zero cells are added like any other value,
        /// so one successful parse gives exactly 9 entries.
        /// </summary>
        public List<int> ItemIDList = new List<int>();
        /// <summary>
        /// Paired by index with RewardMoneyList. Types come from columns 14 and 16, amounts from
        /// columns 15 and 17.
        /// </summary>
        public List<int> RewardMoneyTypeList = new List<int>();
        public List<int> RewardMoneyList = new List<int>();
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Delayed path stores the row and parses ID from the text before the first tab;
                // the item and reward lists stay empty here.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataRowSplit__ = dataRow.Split('\t');
                ID = int.Parse(dataRowSplit__[0]);
                Name = dataRowSplit__[1];
                IconPath = dataRowSplit__[2];
                JobLimit = int.Parse(dataRowSplit__[3]);
                AttrID = int.Parse(dataRowSplit__[4]);
                // Item ids are appended in column order, so ItemIDList[0] is column 5 and
                // ItemIDList[8] is column 13.
                ItemIDList.Add(int.Parse(dataRowSplit__[5]));
                ItemIDList.Add(int.Parse(dataRowSplit__[6]));
                ItemIDList.Add(int.Parse(dataRowSplit__[7]));
                ItemIDList.Add(int.Parse(dataRowSplit__[8]));
                ItemIDList.Add(int.Parse(dataRowSplit__[9]));
                ItemIDList.Add(int.Parse(dataRowSplit__[10]));
                ItemIDList.Add(int.Parse(dataRowSplit__[11]));
                ItemIDList.Add(int.Parse(dataRowSplit__[12]));
                ItemIDList.Add(int.Parse(dataRowSplit__[13]));
                // Type then amount, twice, so index 0 and index 1 of both reward lists describe
                // the same reward.
                RewardMoneyTypeList.Add(int.Parse(dataRowSplit__[14]));
                RewardMoneyList.Add(int.Parse(dataRowSplit__[15]));
                RewardMoneyTypeList.Add(int.Parse(dataRowSplit__[16]));
                RewardMoneyList.Add(int.Parse(dataRowSplit__[17]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Fills columns 1 to 17 from the stored row with the same list order as the eager branch.
        /// The row is then emptied.
        /// </summary>
        private void Init()
        {
            string[] dataRowSplit__ = dataRow.Split('\t');
            Name = dataRowSplit__[1];
            IconPath = dataRowSplit__[2];
            JobLimit = int.Parse(dataRowSplit__[3]);
            AttrID = int.Parse(dataRowSplit__[4]);
            ItemIDList.Add(int.Parse(dataRowSplit__[5]));
            ItemIDList.Add(int.Parse(dataRowSplit__[6]));
            ItemIDList.Add(int.Parse(dataRowSplit__[7]));
            ItemIDList.Add(int.Parse(dataRowSplit__[8]));
            ItemIDList.Add(int.Parse(dataRowSplit__[9]));
            ItemIDList.Add(int.Parse(dataRowSplit__[10]));
            ItemIDList.Add(int.Parse(dataRowSplit__[11]));
            ItemIDList.Add(int.Parse(dataRowSplit__[12]));
            ItemIDList.Add(int.Parse(dataRowSplit__[13]));
            RewardMoneyTypeList.Add(int.Parse(dataRowSplit__[14]));
            RewardMoneyList.Add(int.Parse(dataRowSplit__[15]));
            RewardMoneyTypeList.Add(int.Parse(dataRowSplit__[16]));
            RewardMoneyList.Add(int.Parse(dataRowSplit__[17]));
            mIsInit = true;
            dataRow = string.Empty;
        }

    };//end class Tab_GuildPresent

    // A data instance provider for table Tab_GuildPresent
    public class Tab_GuildPresentProvider
        : DataInstance<Tab_GuildPresent>
    {
    };//end class Tab_GuildPresentProvider

    /// <summary>
    /// Row of 48 columns: ID, two names, two notice integers, 21 accomplish/award pairs, and a
    /// count limit in the last column.
    /// </summary>
    public class Tab_GuildRedPacket : IDataUnit
    {
        public int ID;
        public string FirstName;
        public string AccumulatedName;
        public int FirstNotice;
        public int AccumulatedNotice;
        /// <summary>
        /// 21 entries from the odd columns 5, 7, …, 45. Entry i pairs with AwardList entry i.
        /// </summary>
        public List<int> AccomplishList = new List<int>();
        /// <summary>
        /// 21 entries from the even columns 6, 8, …, 46. For example, entry 2 comes from column 10,
        /// next to accomplish column 9.
        /// </summary>
        public List<int> AwardList = new List<int>();
        public int CountLimit;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the key is parsed here; both lists stay empty and CountLimit stays 0 until
                // Init.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataRowSplit__ = dataRow.Split('\t');
                ID = int.Parse(dataRowSplit__[0]);
                FirstName = dataRowSplit__[1];
                AccumulatedName = dataRowSplit__[2];
                FirstNotice = int.Parse(dataRowSplit__[3]);
                AccumulatedNotice = int.Parse(dataRowSplit__[4]);
                // Pairs are read strictly alternating, with pair i using columns 5 + 2i and 6 +
                // 2i. The last pair, i = 20, therefore uses columns 45 and 46.
                AccomplishList.Add(int.Parse(dataRowSplit__[5]));
                AwardList.Add(int.Parse(dataRowSplit__[6]));
                AccomplishList.Add(int.Parse(dataRowSplit__[7]));
                AwardList.Add(int.Parse(dataRowSplit__[8]));
                AccomplishList.Add(int.Parse(dataRowSplit__[9]));
                AwardList.Add(int.Parse(dataRowSplit__[10]));
                AccomplishList.Add(int.Parse(dataRowSplit__[11]));
                AwardList.Add(int.Parse(dataRowSplit__[12]));
                AccomplishList.Add(int.Parse(dataRowSplit__[13]));
                AwardList.Add(int.Parse(dataRowSplit__[14]));
                AccomplishList.Add(int.Parse(dataRowSplit__[15]));
                AwardList.Add(int.Parse(dataRowSplit__[16]));
                AccomplishList.Add(int.Parse(dataRowSplit__[17]));
                AwardList.Add(int.Parse(dataRowSplit__[18]));
                AccomplishList.Add(int.Parse(dataRowSplit__[19]));
                AwardList.Add(int.Parse(dataRowSplit__[20]));
                AccomplishList.Add(int.Parse(dataRowSplit__[21]));
                AwardList.Add(int.Parse(dataRowSplit__[22]));
                AccomplishList.Add(int.Parse(dataRowSplit__[23]));
                AwardList.Add(int.Parse(dataRowSplit__[24]));
                AccomplishList.Add(int.Parse(dataRowSplit__[25]));
                AwardList.Add(int.Parse(dataRowSplit__[26]));
                AccomplishList.Add(int.Parse(dataRowSplit__[27]));
                AwardList.Add(int.Parse(dataRowSplit__[28]));
                AccomplishList.Add(int.Parse(dataRowSplit__[29]));
                AwardList.Add(int.Parse(dataRowSplit__[30]));
                AccomplishList.Add(int.Parse(dataRowSplit__[31]));
                AwardList.Add(int.Parse(dataRowSplit__[32]));
                AccomplishList.Add(int.Parse(dataRowSplit__[33]));
                AwardList.Add(int.Parse(dataRowSplit__[34]));
                AccomplishList.Add(int.Parse(dataRowSplit__[35]));
                AwardList.Add(int.Parse(dataRowSplit__[36]));
                AccomplishList.Add(int.Parse(dataRowSplit__[37]));
                AwardList.Add(int.Parse(dataRowSplit__[38]));
                AccomplishList.Add(int.Parse(dataRowSplit__[39]));
                AwardList.Add(int.Parse(dataRowSplit__[40]));
                AccomplishList.Add(int.Parse(dataRowSplit__[41]));
                AwardList.Add(int.Parse(dataRowSplit__[42]));
                AccomplishList.Add(int.Parse(dataRowSplit__[43]));
                AwardList.Add(int.Parse(dataRowSplit__[44]));
                AccomplishList.Add(int.Parse(dataRowSplit__[45]));
                AwardList.Add(int.Parse(dataRowSplit__[46]));
                // Column 47 follows the last pair, so a row needs at least 48 columns or this
                // index throws.
                CountLimit = int.Parse(dataRowSplit__[47]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Delayed counterpart. It parses columns 1 to 47 with the same pairing and empties the
        /// stored row.
        /// </summary>
        private void Init()
        {
            string[] dataRowSplit__ = dataRow.Split('\t');
            FirstName = dataRowSplit__[1];
            AccumulatedName = dataRowSplit__[2];
            FirstNotice = int.Parse(dataRowSplit__[3]);
            AccumulatedNotice = int.Parse(dataRowSplit__[4]);
            AccomplishList.Add(int.Parse(dataRowSplit__[5]));
            AwardList.Add(int.Parse(dataRowSplit__[6]));
            AccomplishList.Add(int.Parse(dataRowSplit__[7]));
            AwardList.Add(int.Parse(dataRowSplit__[8]));
            AccomplishList.Add(int.Parse(dataRowSplit__[9]));
            AwardList.Add(int.Parse(dataRowSplit__[10]));
            AccomplishList.Add(int.Parse(dataRowSplit__[11]));
            AwardList.Add(int.Parse(dataRowSplit__[12]));
            AccomplishList.Add(int.Parse(dataRowSplit__[13]));
            AwardList.Add(int.Parse(dataRowSplit__[14]));
            AccomplishList.Add(int.Parse(dataRowSplit__[15]));
            AwardList.Add(int.Parse(dataRowSplit__[16]));
            AccomplishList.Add(int.Parse(dataRowSplit__[17]));
            AwardList.Add(int.Parse(dataRowSplit__[18]));
            AccomplishList.Add(int.Parse(dataRowSplit__[19]));
            AwardList.Add(int.Parse(dataRowSplit__[20]));
            AccomplishList.Add(int.Parse(dataRowSplit__[21]));
            AwardList.Add(int.Parse(dataRowSplit__[22]));
            AccomplishList.Add(int.Parse(dataRowSplit__[23]));
            AwardList.Add(int.Parse(dataRowSplit__[24]));
            AccomplishList.Add(int.Parse(dataRowSplit__[25]));
            AwardList.Add(int.Parse(dataRowSplit__[26]));
            AccomplishList.Add(int.Parse(dataRowSplit__[27]));
            AwardList.Add(int.Parse(dataRowSplit__[28]));
            AccomplishList.Add(int.Parse(dataRowSplit__[29]));
            AwardList.Add(int.Parse(dataRowSplit__[30]));
            AccomplishList.Add(int.Parse(dataRowSplit__[31]));
            AwardList.Add(int.Parse(dataRowSplit__[32]));
            AccomplishList.Add(int.Parse(dataRowSplit__[33]));
            AwardList.Add(int.Parse(dataRowSplit__[34]));
            AccomplishList.Add(int.Parse(dataRowSplit__[35]));
            AwardList.Add(int.Parse(dataRowSplit__[36]));
            AccomplishList.Add(int.Parse(dataRowSplit__[37]));
            AwardList.Add(int.Parse(dataRowSplit__[38]));
            AccomplishList.Add(int.Parse(dataRowSplit__[39]));
            AwardList.Add(int.Parse(dataRowSplit__[40]));
            AccomplishList.Add(int.Parse(dataRowSplit__[41]));
            AwardList.Add(int.Parse(dataRowSplit__[42]));
            AccomplishList.Add(int.Parse(dataRowSplit__[43]));
            AwardList.Add(int.Parse(dataRowSplit__[44]));
            AccomplishList.Add(int.Parse(dataRowSplit__[45]));
            AwardList.Add(int.Parse(dataRowSplit__[46]));
            CountLimit = int.Parse(dataRowSplit__[47]);
            mIsInit = true;
            dataRow = string.Empty;
        }

    };//end class Tab_GuildRedPacket

    // A data instance provider for table Tab_GuildRedPacket
    public class Tab_GuildRedPacketProvider
        : DataInstance<Tab_GuildRedPacket>
    {
    };//end class Tab_GuildRedPacketProvider

    /// <summary>
    /// Row of 7 columns mixing three raw string columns (1, 2 and 4) with integer columns 0, 3, 5
    /// and 6.
    /// </summary>
    public class Tab_GuildWelfareBase : IDataUnit
    {
        public int Id;
        public string Name;
        public string Descript;
        public int IconItemId;
        public string BtnName;
        public int LogicType;
        public int Param;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Key only; the name, text and integer fields stay null or 0 until Init runs.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataRowSplit__ = dataRow.Split('\t');
                Id = int.Parse(dataRowSplit__[0]);
                Name = dataRowSplit__[1];
                Descript = dataRowSplit__[2];
                IconItemId = int.Parse(dataRowSplit__[3]);
                // Column 4 is text sitting between integer columns 3 and 5. Inserting or moving a
                // column in the row shifts every later index in both Load and Init.
                BtnName = dataRowSplit__[4];
                LogicType = int.Parse(dataRowSplit__[5]);
                Param = int.Parse(dataRowSplit__[6]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Fills columns 1 to 6 from the stored row, sets the initialised flag and clears the row.
        /// </summary>
        private void Init()
        {
            string[] dataRowSplit__ = dataRow.Split('\t');
            Name = dataRowSplit__[1];
            Descript = dataRowSplit__[2];
            IconItemId = int.Parse(dataRowSplit__[3]);
            BtnName = dataRowSplit__[4];
            LogicType = int.Parse(dataRowSplit__[5]);
            Param = int.Parse(dataRowSplit__[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }

    };//end class Tab_GuildWelfareBase

    // A data instance provider for table Tab_GuildWelfareBase
    public class Tab_GuildWelfareBaseProvider
        : DataInstance<Tab_GuildWelfareBase>
    {
    };//end class Tab_GuildWelfareBaseProvider

    /// <summary>
    /// Row of 17 columns: integer type, quality and unlock fields, raw text in column 9, one
    /// boolean in column 10, two button strings, an icon, an integer and two more text columns.
    /// </summary>
    public class Tab_HuanJingBase : IDataUnit
    {
        public int Id;
        public string Name;
        public int Type;
        public int TypeMini;
        public int Modle;
        public int Quality;
        public int UnlockType;
        public int UnlockParam;
        public int UnlockParamSec;
        /// <summary>
        /// Kept as the raw text of column 9; it is not split or parsed further here.
        /// </summary>
        public string HuanJingEquip;
        /// <summary>
        /// True only when column 10 upper-cases to "TRUE"; any other text gives false.
        /// </summary>
        public bool HuanJingJiBan;
        /// <summary>
        /// Two entries, from columns 11 and 12, in that order.
        /// </summary>
        public List<string> IconButtonList = new List<string>();
        public string Icon;
        public int FakeObjId;
        public string StoryTitle;
        public string StoryInfo;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Delayed branch reads just the key; IconButtonList stays empty until Init appends
                // its two entries.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataRowSplit__ = dataRow.Split('\t');
                Id = int.Parse(dataRowSplit__[0]);
                Name = dataRowSplit__[1];
                Type = int.Parse(dataRowSplit__[2]);
                TypeMini = int.Parse(dataRowSplit__[3]);
                Modle = int.Parse(dataRowSplit__[4]);
                Quality = int.Parse(dataRowSplit__[5]);
                UnlockType = int.Parse(dataRowSplit__[6]);
                UnlockParam = int.Parse(dataRowSplit__[7]);
                UnlockParamSec = int.Parse(dataRowSplit__[8]);
                HuanJingEquip = dataRowSplit__[9];
                // For example, "True" gives true, while "0" or an empty cell gives false. Neither
                // throws.
                HuanJingJiBan = (dataRowSplit__[10].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
                IconButtonList.Add(dataRowSplit__[11]);
                IconButtonList.Add(dataRowSplit__[12]);
                Icon = dataRowSplit__[13];
                FakeObjId = int.Parse(dataRowSplit__[14]);
                StoryTitle = dataRowSplit__[15];
                StoryInfo = dataRowSplit__[16];
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Completes a delayed load of columns 1 to 16. As in Load, the boolean comparison never
        /// throws, but the integer columns do on bad text.
        /// </summary>
        private void Init()
        {
            string[] dataRowSplit__ = dataRow.Split('\t');
            Name = dataRowSplit__[1];
            Type = int.Parse(dataRowSplit__[2]);
            TypeMini = int.Parse(dataRowSplit__[3]);
            Modle = int.Parse(dataRowSplit__[4]);
            Quality = int.Parse(dataRowSplit__[5]);
            UnlockType = int.Parse(dataRowSplit__[6]);
            UnlockParam = int.Parse(dataRowSplit__[7]);
            UnlockParamSec = int.Parse(dataRowSplit__[8]);
            HuanJingEquip = dataRowSplit__[9];
            HuanJingJiBan = (dataRowSplit__[10].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            IconButtonList.Add(dataRowSplit__[11]);
            IconButtonList.Add(dataRowSplit__[12]);
            Icon = dataRowSplit__[13];
            FakeObjId = int.Parse(dataRowSplit__[14]);
            StoryTitle = dataRowSplit__[15];
            StoryInfo = dataRowSplit__[16];
            mIsInit = true;
            dataRow = string.Empty;
        }

    };//end class Tab_HuanJingBase

    // A data instance provider for table Tab_HuanJingBase
    public class Tab_HuanJingBaseProvider
        : DataInstance<Tab_HuanJingBase>
    {
    };//end class Tab_HuanJingBaseProvider

    /// <summary>
    /// Row of 7 columns: ID, two title strings, a quality, and three ids in columns 4 to 6.
    /// </summary>
    public class Tab_HuanJingEquip : IDataUnit
    {
        public int ID;
        public string TitleEquip;
        public string TitleEquipInfo;
        public int Quality;
        /// <summary>
        /// Three entries from columns 4, 5 and 6, added in that order. One parse yields exactly 3
        /// entries, including zeros.
        /// </summary>
        public List<int> HuanJingBaseIdList = new List<int>();
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Delayed key read; the titles stay null and the list stays empty until Init.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataRowSplit__ = dataRow.Split('\t');
                ID = int.Parse(dataRowSplit__[0]);
                TitleEquip = dataRowSplit__[1];
                TitleEquipInfo = dataRowSplit__[2];
                Quality = int.Parse(dataRowSplit__[3]);
                HuanJingBaseIdList.Add(int.Parse(dataRowSplit__[4]));
                HuanJingBaseIdList.Add(int.Parse(dataRowSplit__[5]));
                HuanJingBaseIdList.Add(int.Parse(dataRowSplit__[6]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses columns 1 to 6 from the stored row, then marks the instance initialised and
        /// empties the row.
        /// </summary>
        private void Init()
        {
            string[] dataRowSplit__ = dataRow.Split('\t');
            TitleEquip = dataRowSplit__[1];
            TitleEquipInfo = dataRowSplit__[2];
            Quality = int.Parse(dataRowSplit__[3]);
            HuanJingBaseIdList.Add(int.Parse(dataRowSplit__[4]));
            HuanJingBaseIdList.Add(int.Parse(dataRowSplit__[5]));
            HuanJingBaseIdList.Add(int.Parse(dataRowSplit__[6]));
            mIsInit = true;
            dataRow = string.Empty;
        }

    };//end class Tab_HuanJingEquip

    // A data instance provider for table Tab_HuanJingEquip
    public class Tab_HuanJingEquipProvider
        : DataInstance<Tab_HuanJingEquip>
    {
    };//end class Tab_HuanJingEquipProvider

    /// <summary>
    /// Row of 5 integer columns: ID, then four integers parsed from columns 1 to 4.
    /// </summary>
    public class Tab_HuanJingEquipSlot : IDataUnit
    {
        public int ID;
        public int HuanJingBaseId;
        public int Slot;
        public int CostItemId;
        public int CostItemCount;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only ID is available after a delayed Load; the other four fields read 0 until
                // Init runs.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataRowSplit__ = dataRow.Split('\t');
                ID = int.Parse(dataRowSplit__[0]);
                HuanJingBaseId = int.Parse(dataRowSplit__[1]);
                Slot = int.Parse(dataRowSplit__[2]);
                CostItemId = int.Parse(dataRowSplit__[3]);
                CostItemCount = int.Parse(dataRowSplit__[4]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Fills columns 1 to 4. A non-numeric cell throws FormatException and leaves mIsInit
        /// false.
        /// </summary>
        private void Init()
        {
            string[] dataRowSplit__ = dataRow.Split('\t');
            HuanJingBaseId = int.Parse(dataRowSplit__[1]);
            Slot = int.Parse(dataRowSplit__[2]);
            CostItemId = int.Parse(dataRowSplit__[3]);
            CostItemCount = int.Parse(dataRowSplit__[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }

    };//end class Tab_HuanJingEquipSlot

    // A data instance provider for table Tab_HuanJingEquipSlot
    public class Tab_HuanJingEquipSlotProvider
        : DataInstance<Tab_HuanJingEquipSlot>
    {
    };//end class Tab_HuanJingEquipSlotProvider

    /// <summary>
    /// Row of 21 columns: ID, a level, a star value, three cost pairs in columns 3 to 8, and six
    /// attribute pairs in columns 9 to 20.
    /// </summary>
    public class Tab_HuanJingEquipStar : IDataUnit
    {
        public int ID;
        public int HuanJingEquipLevel;
        public int HuanJingEquipStar;
        /// <summary>
        /// Three entries from columns 3, 5 and 7, paired by index with CostItemCountList from
        /// columns 4, 6 and 8.
        /// </summary>
        public List<int> CostItemIdList = new List<int>();
        public List<int> CostItemCountList = new List<int>();
        /// <summary>
        /// Six ids from the odd columns 9 to 19, paired with AttrValueList from the even columns 10
        /// to 20. For example, AttrIdList[2] is column 13 and AttrValueList[2] is column 14.
        /// </summary>
        public List<int> AttrIdList = new List<int>();
        public List<int> AttrValueList = new List<int>();
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Key only; all four lists stay empty until Init.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataRowSplit__ = dataRow.Split('\t');
                ID = int.Parse(dataRowSplit__[0]);
                HuanJingEquipLevel = int.Parse(dataRowSplit__[1]);
                HuanJingEquipStar = int.Parse(dataRowSplit__[2]);
                // Cost pair i uses columns 3 + 2i and 4 + 2i, for i from 0 to 2.
                CostItemIdList.Add(int.Parse(dataRowSplit__[3]));
                CostItemCountList.Add(int.Parse(dataRowSplit__[4]));
                CostItemIdList.Add(int.Parse(dataRowSplit__[5]));
                CostItemCountList.Add(int.Parse(dataRowSplit__[6]));
                CostItemIdList.Add(int.Parse(dataRowSplit__[7]));
                CostItemCountList.Add(int.Parse(dataRowSplit__[8]));
                // Attribute pair i uses columns 9 + 2i and 10 + 2i, so the last pair, i = 5, reads
                // columns 19 and 20. A row needs at least 21 columns.
                AttrIdList.Add(int.Parse(dataRowSplit__[9]));
                AttrValueList.Add(int.Parse(dataRowSplit__[10]));
                AttrIdList.Add(int.Parse(dataRowSplit__[11]));
                AttrValueList.Add(int.Parse(dataRowSplit__[12]));
                AttrIdList.Add(int.Parse(dataRowSplit__[13]));
                AttrValueList.Add(int.Parse(dataRowSplit__[14]));
                AttrIdList.Add(int.Parse(dataRowSplit__[15]));
                AttrValueList.Add(int.Parse(dataRowSplit__[16]));
                AttrIdList.Add(int.Parse(dataRowSplit__[17]));
                AttrValueList.Add(int.Parse(dataRowSplit__[18]));
                AttrIdList.Add(int.Parse(dataRowSplit__[19]));
                AttrValueList.Add(int.Parse(dataRowSplit__[20]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Delayed counterpart. It parses columns 1 to 20 in the same pair order, so the four lists
        /// end up with 3, 3, 6 and 6 entries.
        /// </summary>
        private void Init()
        {
            string[] dataRowSplit__ = dataRow.Split('\t');
            HuanJingEquipLevel = int.Parse(dataRowSplit__[1]);
            HuanJingEquipStar = int.Parse(dataRowSplit__[2]);
            CostItemIdList.Add(int.Parse(dataRowSplit__[3]));
            CostItemCountList.Add(int.Parse(dataRowSplit__[4]));
            CostItemIdList.Add(int.Parse(dataRowSplit__[5]));
            CostItemCountList.Add(int.Parse(dataRowSplit__[6]));
            CostItemIdList.Add(int.Parse(dataRowSplit__[7]));
            CostItemCountList.Add(int.Parse(dataRowSplit__[8]));
            AttrIdList.Add(int.Parse(dataRowSplit__[9]));
            AttrValueList.Add(int.Parse(dataRowSplit__[10]));
            AttrIdList.Add(int.Parse(dataRowSplit__[11]));
            AttrValueList.Add(int.Parse(dataRowSplit__[12]));
            AttrIdList.Add(int.Parse(dataRowSplit__[13]));
            AttrValueList.Add(int.Parse(dataRowSplit__[14]));
            AttrIdList.Add(int.Parse(dataRowSplit__[15]));
            AttrValueList.Add(int.Parse(dataRowSplit__[16]));
            AttrIdList.Add(int.Parse(dataRowSplit__[17]));
            AttrValueList.Add(int.Parse(dataRowSplit__[18]));
            AttrIdList.Add(int.Parse(dataRowSplit__[19]));
            AttrValueList.Add(int.Parse(dataRowSplit__[20]));
            mIsInit = true;
            // Clears the stored row after parsing; the lists keep their values until the instance
            // is discarded.
            dataRow = string.Empty;
        }

    };//end class Tab_HuanJingEquipStar

    // A data instance provider for table Tab_HuanJingEquipStar
    public class Tab_HuanJingEquipStarProvider
        : DataInstance<Tab_HuanJingEquipStar>
    {
    };//end class Tab_HuanJingEquipStarProvider
}//end namespace
