/*
 * Turns one tab-separated row of the mission table into a Tab_MissionBase record with a public
 * field for each column. Load either parses all 63 columns at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw text and reads only the key from column 0. In the
 * delayed case the private Init later parses columns 1 to 62 from that stored text and then drops
 * it. Both paths read the same column indices, so a layout change must be made in both. Integers
 * go through int.Parse with the current culture, floats use the invariant culture, and booleans
 * use a case-insensitive match against TRUE.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// Declaration order mostly follows the columns, but PassMissionCostList is declared after
    /// GoldBonusID (column 41) while its values come from columns 37 and 38. The parse code, not
    /// the declaration order, defines the row layout.
    /// </summary>
    public class Tab_MissionBase : IDataUnit
    {
        public int Id;
        public int LimitID;
        public int BonusID;
        public int MissionType;
        public int LogicType;
        public int LogicID;
        public int ScriptID;
        public int NextMissionID;
        public bool IsAutoAptMission;
        public int AcceptDataID;
        public int CompleteDataID;
        public int ExpireType;
        public int ExpireTime;
        public int NextBranchMissionID;
        public bool IsAutoComplete;
        public bool IsCanAbandon;
        public int PreMissionStoryID;
        public int BeforeMissionStoryID;
        public int StoryMovId;
        public int DimChangeOnAccept;
        public int BianShenId;
        public int DelayAffterCommit;
        public int EventIdOnAccept;
        public bool IsMissionComplete;
        public bool IsUseFlyPath;
        public int SubId;
        public int ChapterStringID;
        public int AccepteNpcSceneID;
        public int TargetNpcSceneID;
        public int CompleteNpcSceneID;
        public int FailedID;
        public bool IsUseMount;
        public int EventIdOnCollection;
        public bool IsTeamSync;
        public int SyncId;
        public int ActivityID;
        public int CopySceneStoryID;
        public bool IsReturnLua;
        public int ExpBonusID;
        public int GoldBonusID;
        /// <summary>
        /// Each parse adds exactly two values, column 37 then column 38. Each parse appends to the
        /// existing list rather than replacing it, so parsing one instance twice leaves four
        /// entries.
        /// </summary>
        public List<int> PassMissionCostList = new List<int>();
        public int MidMissionStoryID;
        public int ChapterNameStringID;
        /// <summary>
        /// Each of the three position groups is laid out X, Z, Y in the row. For the target NPC,
        /// columns 44, 45 and 46 fill PosX, PosZ and PosY, and column 47 holds the facing.
        /// </summary>
        public float TargetNpcPosX;
        public float TargetNpcPosZ;
        public float TargetNpcPosY;
        public float TargetFace;
        public float AccepteNpcPosX;
        public float AccepteNpcPosZ;
        public float AccepteNpcPosY;
        public float AccepteFace;
        public float CompleteNpcPosX;
        public float CompleteNpcPosZ;
        public float CompleteNpcPosY;
        public float CompleteFace;
        public bool IsCanUseShoe;
        public bool IsNeedTransmit;
        public int TargetDataID;
        public int OpenUIID;
        public int UIParam;
        public int CharSouId;
        public int TriggerTIme;

        /// <summary>
        /// Holds the raw row text only when Load runs in delayed mode. It is empty after a full
        /// Load and after Init has consumed it.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Stays false while only the key has been parsed from a delayed row. It becomes true once
        /// every column has been read, either by Load's full path or by Init.
        /// </summary>
        private bool mIsInit = false;
        /// <summary>
        /// Reads one row whose columns are separated by tab characters. The mode is decided by
        /// DataProvider.IsDelayLoad at the moment of each call, not once per table.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed, so a row starting with 1001 and a
                // tab gives Id 1001. A row with no tab makes IndexOf return -1, and Substring(0,
                // -1) then throws ArgumentOutOfRangeException.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Split keeps empty columns, so two adjacent tabs produce an empty string that
            // int.Parse rejects with FormatException. A row with fewer than 63 columns throws
            // IndexOutOfRangeException at the first missing index, and any extra columns are
            // ignored.
            string[] fieldArray = dataRow.Split(new char[] {'\t'});
            Id = int.Parse(fieldArray[0]);
            LimitID = int.Parse(fieldArray[1]);
            BonusID = int.Parse(fieldArray[2]);
            MissionType = int.Parse(fieldArray[3]);
            LogicType = int.Parse(fieldArray[4]);
            LogicID = int.Parse(fieldArray[5]);
            ScriptID = int.Parse(fieldArray[6]);
            NextMissionID = int.Parse(fieldArray[7]);
            // A column counts as true only if it upper-cases to TRUE, so true, True and TRUE all
            // give true. Values such as 1, yes or an empty column give false without throwing.
            IsAutoAptMission = (fieldArray[8].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            AcceptDataID = int.Parse(fieldArray[9]);
            CompleteDataID = int.Parse(fieldArray[10]);
            ExpireType = int.Parse(fieldArray[11]);
            ExpireTime = int.Parse(fieldArray[12]);
            NextBranchMissionID = int.Parse(fieldArray[13]);
            IsAutoComplete = (fieldArray[14].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            IsCanAbandon = (fieldArray[15].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            PreMissionStoryID = int.Parse(fieldArray[16]);
            BeforeMissionStoryID = int.Parse(fieldArray[17]);
            StoryMovId = int.Parse(fieldArray[18]);
            DimChangeOnAccept = int.Parse(fieldArray[19]);
            BianShenId = int.Parse(fieldArray[20]);
            DelayAffterCommit = int.Parse(fieldArray[21]);
            EventIdOnAccept = int.Parse(fieldArray[22]);
            IsMissionComplete = (fieldArray[23].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            IsUseFlyPath = (fieldArray[24].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            SubId = int.Parse(fieldArray[25]);
            ChapterStringID = int.Parse(fieldArray[26]);
            AccepteNpcSceneID = int.Parse(fieldArray[27]);
            TargetNpcSceneID = int.Parse(fieldArray[28]);
            CompleteNpcSceneID = int.Parse(fieldArray[29]);
            FailedID = int.Parse(fieldArray[30]);
            IsUseMount = (fieldArray[31].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            EventIdOnCollection = int.Parse(fieldArray[32]);
            IsTeamSync = (fieldArray[33].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            SyncId = int.Parse(fieldArray[34]);
            ActivityID = int.Parse(fieldArray[35]);
            CopySceneStoryID = int.Parse(fieldArray[36]);
            PassMissionCostList.Add(int.Parse(fieldArray[37]));
            PassMissionCostList.Add(int.Parse(fieldArray[38]));
            IsReturnLua = (fieldArray[39].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            ExpBonusID = int.Parse(fieldArray[40]);
            GoldBonusID = int.Parse(fieldArray[41]);
            MidMissionStoryID = int.Parse(fieldArray[42]);
            ChapterNameStringID = int.Parse(fieldArray[43]);
            // Because of the invariant culture, a value such as 12.5 always uses the dot as its
            // decimal separator, whatever the machine's locale.
            TargetNpcPosX = float.Parse(fieldArray[44], CultureInfo.InvariantCulture);
            TargetNpcPosZ = float.Parse(fieldArray[45], CultureInfo.InvariantCulture);
            TargetNpcPosY = float.Parse(fieldArray[46], CultureInfo.InvariantCulture);
            TargetFace = float.Parse(fieldArray[47], CultureInfo.InvariantCulture);
            AccepteNpcPosX = float.Parse(fieldArray[48], CultureInfo.InvariantCulture);
            AccepteNpcPosZ = float.Parse(fieldArray[49], CultureInfo.InvariantCulture);
            AccepteNpcPosY = float.Parse(fieldArray[50], CultureInfo.InvariantCulture);
            AccepteFace = float.Parse(fieldArray[51], CultureInfo.InvariantCulture);
            CompleteNpcPosX = float.Parse(fieldArray[52], CultureInfo.InvariantCulture);
            CompleteNpcPosZ = float.Parse(fieldArray[53], CultureInfo.InvariantCulture);
            CompleteNpcPosY = float.Parse(fieldArray[54], CultureInfo.InvariantCulture);
            CompleteFace = float.Parse(fieldArray[55], CultureInfo.InvariantCulture);
            IsCanUseShoe = (fieldArray[56].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            IsNeedTransmit = (fieldArray[57].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            TargetDataID = int.Parse(fieldArray[58]);
            OpenUIID = int.Parse(fieldArray[59]);
            UIParam = int.Parse(fieldArray[60]);
            CharSouId = int.Parse(fieldArray[61]);
            TriggerTIme = int.Parse(fieldArray[62]);
            mIsInit = true;
        }

        /// <summary>
        /// Returns the key from column 0, which both Load paths set. Lookups by key therefore work
        /// before Init has parsed the remaining columns.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Completes a row that Load stored in delayed mode. It re-splits the saved text and fills
        /// columns 1 to 62 with the same indices and rules as Load, leaving Id as already parsed.
        /// </summary>
        private void Init()
        {
            // Needs dataRow to still hold the saved row. Once it is cleared, splitting the empty
            // string yields a single element, and reading column 1 throws
            // IndexOutOfRangeException.
            string[] fieldArray = dataRow.Split(new char[] { '\t' });
            LimitID = int.Parse(fieldArray[1]);
            BonusID = int.Parse(fieldArray[2]);
            MissionType = int.Parse(fieldArray[3]);
            LogicType = int.Parse(fieldArray[4]);
            LogicID = int.Parse(fieldArray[5]);
            ScriptID = int.Parse(fieldArray[6]);
            NextMissionID = int.Parse(fieldArray[7]);
            IsAutoAptMission = (fieldArray[8].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            AcceptDataID = int.Parse(fieldArray[9]);
            CompleteDataID = int.Parse(fieldArray[10]);
            ExpireType = int.Parse(fieldArray[11]);
            ExpireTime = int.Parse(fieldArray[12]);
            NextBranchMissionID = int.Parse(fieldArray[13]);
            IsAutoComplete = (fieldArray[14].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            IsCanAbandon = (fieldArray[15].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            PreMissionStoryID = int.Parse(fieldArray[16]);
            BeforeMissionStoryID = int.Parse(fieldArray[17]);
            StoryMovId = int.Parse(fieldArray[18]);
            DimChangeOnAccept = int.Parse(fieldArray[19]);
            BianShenId = int.Parse(fieldArray[20]);
            DelayAffterCommit = int.Parse(fieldArray[21]);
            EventIdOnAccept = int.Parse(fieldArray[22]);
            IsMissionComplete = (fieldArray[23].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            IsUseFlyPath = (fieldArray[24].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            SubId = int.Parse(fieldArray[25]);
            ChapterStringID = int.Parse(fieldArray[26]);
            AccepteNpcSceneID = int.Parse(fieldArray[27]);
            TargetNpcSceneID = int.Parse(fieldArray[28]);
            CompleteNpcSceneID = int.Parse(fieldArray[29]);
            FailedID = int.Parse(fieldArray[30]);
            IsUseMount = (fieldArray[31].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            EventIdOnCollection = int.Parse(fieldArray[32]);
            IsTeamSync = (fieldArray[33].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            SyncId = int.Parse(fieldArray[34]);
            ActivityID = int.Parse(fieldArray[35]);
            CopySceneStoryID = int.Parse(fieldArray[36]);
            // These Adds append to whatever PassMissionCostList already holds. For a delayed row
            // the list is still empty here, so it ends with exactly two entries.
            PassMissionCostList.Add(int.Parse(fieldArray[37]));
            PassMissionCostList.Add(int.Parse(fieldArray[38]));
            IsReturnLua = (fieldArray[39].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            ExpBonusID = int.Parse(fieldArray[40]);
            GoldBonusID = int.Parse(fieldArray[41]);
            MidMissionStoryID = int.Parse(fieldArray[42]);
            ChapterNameStringID = int.Parse(fieldArray[43]);
            TargetNpcPosX = float.Parse(fieldArray[44], CultureInfo.InvariantCulture);
            TargetNpcPosZ = float.Parse(fieldArray[45], CultureInfo.InvariantCulture);
            TargetNpcPosY = float.Parse(fieldArray[46], CultureInfo.InvariantCulture);
            TargetFace = float.Parse(fieldArray[47], CultureInfo.InvariantCulture);
            AccepteNpcPosX = float.Parse(fieldArray[48], CultureInfo.InvariantCulture);
            AccepteNpcPosZ = float.Parse(fieldArray[49], CultureInfo.InvariantCulture);
            AccepteNpcPosY = float.Parse(fieldArray[50], CultureInfo.InvariantCulture);
            AccepteFace = float.Parse(fieldArray[51], CultureInfo.InvariantCulture);
            CompleteNpcPosX = float.Parse(fieldArray[52], CultureInfo.InvariantCulture);
            CompleteNpcPosZ = float.Parse(fieldArray[53], CultureInfo.InvariantCulture);
            CompleteNpcPosY = float.Parse(fieldArray[54], CultureInfo.InvariantCulture);
            CompleteFace = float.Parse(fieldArray[55], CultureInfo.InvariantCulture);
            IsCanUseShoe = (fieldArray[56].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            IsNeedTransmit = (fieldArray[57].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            TargetDataID = int.Parse(fieldArray[58]);
            OpenUIID = int.Parse(fieldArray[59]);
            UIParam = int.Parse(fieldArray[60]);
            CharSouId = int.Parse(fieldArray[61]);
            TriggerTIme = int.Parse(fieldArray[62]);
            mIsInit = true;

            // Dropping the raw text releases it once every field holds its parsed value. When
            // mIsInit is true and dataRow is empty, the row has been fully parsed.
            dataRow = string.Empty;
        }
    }
}
