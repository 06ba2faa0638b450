/*
 * Maps one 48-column tab-separated row to the base attributes of a character or NPC: numeric ids
 * and settings, a name and title, six boolean flags written as text, a radius parsed with the
 * invariant culture, five skill ids and five rank drop ids. Load parses all columns immediately
 * unless DataProvider.IsDelayLoad is set. In that case it stores the row and parses only the
 * leading Id, and Init fills the other fields from that row and clears it. Both parse paths carry
 * identical column mappings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
    public class Tab_RoleBaseAttr : IDataUnit
    {
        /// <summary>
        /// Key from column 0, set in both load modes and returned by GetId.
        /// </summary>
        public int Id;
        public int CharModelID;
        public string Name;
        public int Sex;
        public int NpcType;
        public int Level;
        public int AttackType;
        public int MaxAP;
        public int Camp;
        public int CorpseTime;
        public int ReviveTime;
        public int DialogID;
        public int DropItemId;
        /// <summary>
        /// Read from column 13 as Int64; YuanShenExp in column 40 is read the same way.
        /// </summary>
        public long Exp;
        /// <summary>
        /// True only when column 14, upper-cased, is exactly "TRUE": "true" and "True" give true,
        /// while "1", "yes" or an empty field give false without any exception. The same rule reads
        /// the other five flags.
        /// </summary>
        public bool CanAttackFly;
        public int BornEffctID;
        public int BornTime;
        public int RampType;
        public int BelongType;
        public int TeamBelongType;
        public int DimensionId;
        public int AIType;
        /// <summary>
        /// Gets five entries from columns 22 to 26 in order, appended on each parse.
        /// </summary>
        public System.Collections.Generic.List<int> SkillIdList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Integer from column 27; the separate IsShowNameBoard flag comes from column 28.
        /// </summary>
        public int ShowNameBoard;
        public bool IsShowNameBoard;
        public string Title;
        public bool IsStatic;
        public bool IsHitBack;
        public bool IsThrough;
        public bool IsXiuXian;
        public int IsStatistics;
        /// <summary>
        /// Read from column 35 with the invariant culture, so "0.5" means one half regardless of
        /// the machine's locale.
        /// </summary>
        public float LogicRadius;
        public int WorldBossType;
        public int ScriptsId;
        public int ScenePoint;
        public bool IsLevelSuppress;
        public long YuanShenExp;
        /// <summary>
        /// Gets five entries from columns 41 to 45, appended on each parse.
        /// </summary>
        public System.Collections.Generic.List<int> RankDropItemIdList = new System.Collections.Generic.List<int>();
        public int DescriptionAbove;
        public int DescribedBelow;

        /// <summary>
        /// Holds the raw row only between a delay-mode Load and Init; it is empty otherwise.
        /// </summary>
        private string dataRow = String.Empty;
        /// <summary>
        /// True once every column has been parsed by Load or Init.
        /// </summary>
        private bool mIsInit = false;


        public void Load(string dataRow)
        {
            // Delay mode parses only the text before the first tab; a row lacking a tab throws
            // from Substring.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.Id = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // Expects at least 48 fields. A short row throws on indexing, and a non-numeric
            // numeric column throws from Parse, leaving the instance partly filled.
            string[] sArray = dataRow.Split(new char[]{'\t'});

            this.Id = Int32.Parse(sArray[0]);
            this.CharModelID = Int32.Parse(sArray[1]);
            // Strings such as Name and Title are stored as they appear, unparsed; an empty column
            // gives an empty string.
            this.Name = sArray[2];
            this.Sex = Int32.Parse(sArray[3]);
            this.NpcType = Int32.Parse(sArray[4]);
            this.Level = Int32.Parse(sArray[5]);
            this.AttackType = Int32.Parse(sArray[6]);
            this.MaxAP = Int32.Parse(sArray[7]);
            this.Camp = Int32.Parse(sArray[8]);
            this.CorpseTime = Int32.Parse(sArray[9]);
            this.ReviveTime = Int32.Parse(sArray[10]);
            this.DialogID = Int32.Parse(sArray[11]);
            this.DropItemId = Int32.Parse(sArray[12]);
            this.Exp = Int64.Parse(sArray[13]);
            // Mapping to 1 or 0 and comparing with 0 yields the same bool as the Equals result
            // itself.
            this.CanAttackFly = ((sArray[14].ToUpper().Equals("TRUE")) ? 1 : 0) != 0;
            this.BornEffctID = Int32.Parse(sArray[15]);
            this.BornTime = Int32.Parse(sArray[16]);
            this.RampType = Int32.Parse(sArray[17]);
            this.BelongType = Int32.Parse(sArray[18]);
            this.TeamBelongType = Int32.Parse(sArray[19]);
            this.DimensionId = Int32.Parse(sArray[20]);
            this.AIType = Int32.Parse(sArray[21]);
            SkillIdList.Add(Int32.Parse(sArray[22]));
            SkillIdList.Add(Int32.Parse(sArray[23]));
            SkillIdList.Add(Int32.Parse(sArray[24]));
            SkillIdList.Add(Int32.Parse(sArray[25]));
            SkillIdList.Add(Int32.Parse(sArray[26]));
            this.ShowNameBoard = Int32.Parse(sArray[27]);
            this.IsShowNameBoard = ((sArray[28].ToUpper().Equals("TRUE")) ? 1 : 0) != 0;
            this.Title = sArray[29];
            this.IsStatic = ((sArray[30].ToUpper().Equals("TRUE")) ? 1 : 0) != 0;
            this.IsHitBack = ((sArray[31].ToUpper().Equals("TRUE")) ? 1 : 0) != 0;
            this.IsThrough = ((sArray[32].ToUpper().Equals("TRUE")) ? 1 : 0) != 0;
            this.IsXiuXian = ((sArray[33].ToUpper().Equals("TRUE")) ? 1 : 0) != 0;
            this.IsStatistics = Int32.Parse(sArray[34]);
            this.LogicRadius = Single.Parse(sArray[35], CultureInfo.InvariantCulture);
            this.WorldBossType = Int32.Parse(sArray[36]);
            this.ScriptsId = Int32.Parse(sArray[37]);
            this.ScenePoint = Int32.Parse(sArray[38]);
            this.IsLevelSuppress = ((sArray[39].ToUpper().Equals("TRUE")) ? 1 : 0) != 0;
            this.YuanShenExp = Int64.Parse(sArray[40]);
            RankDropItemIdList.Add(Int32.Parse(sArray[41]));
            RankDropItemIdList.Add(Int32.Parse(sArray[42]));
            RankDropItemIdList.Add(Int32.Parse(sArray[43]));
            RankDropItemIdList.Add(Int32.Parse(sArray[44]));
            RankDropItemIdList.Add(Int32.Parse(sArray[45]));
            this.DescriptionAbove = Int32.Parse(sArray[46]);
            this.DescribedBelow = Int32.Parse(sArray[47]);

            mIsInit = true;
        }

        public int GetId( )
        {
            return Id;
        }

        private void Init()
        {
            // Parses columns 1 to 47 of the row stored in delay mode; Id was already taken from
            // column 0.
            string[] sArray = dataRow.Split(new char[]{'\t'});

            this.CharModelID = Int32.Parse(sArray[1]);
            this.Name = sArray[2];
            this.Sex = Int32.Parse(sArray[3]);
            this.NpcType = Int32.Parse(sArray[4]);
            this.Level = Int32.Parse(sArray[5]);
            this.AttackType = Int32.Parse(sArray[6]);
            this.MaxAP = Int32.Parse(sArray[7]);
            this.Camp = Int32.Parse(sArray[8]);
            this.CorpseTime = Int32.Parse(sArray[9]);
            this.ReviveTime = Int32.Parse(sArray[10]);
            this.DialogID = Int32.Parse(sArray[11]);
            this.DropItemId = Int32.Parse(sArray[12]);
            this.Exp = Int64.Parse(sArray[13]);
            this.CanAttackFly = ((sArray[14].ToUpper().Equals("TRUE")) ? 1 : 0) != 0;
            this.BornEffctID = Int32.Parse(sArray[15]);
            this.BornTime = Int32.Parse(sArray[16]);
            this.RampType = Int32.Parse(sArray[17]);
            this.BelongType = Int32.Parse(sArray[18]);
            this.TeamBelongType = Int32.Parse(sArray[19]);
            this.DimensionId = Int32.Parse(sArray[20]);
            this.AIType = Int32.Parse(sArray[21]);
            SkillIdList.Add(Int32.Parse(sArray[22]));
            SkillIdList.Add(Int32.Parse(sArray[23]));
            SkillIdList.Add(Int32.Parse(sArray[24]));
            SkillIdList.Add(Int32.Parse(sArray[25]));
            SkillIdList.Add(Int32.Parse(sArray[26]));
            this.ShowNameBoard = Int32.Parse(sArray[27]);
            this.IsShowNameBoard = ((sArray[28].ToUpper().Equals("TRUE")) ? 1 : 0) != 0;
            this.Title = sArray[29];
            this.IsStatic = ((sArray[30].ToUpper().Equals("TRUE")) ? 1 : 0) != 0;
            this.IsHitBack = ((sArray[31].ToUpper().Equals("TRUE")) ? 1 : 0) != 0;
            this.IsThrough = ((sArray[32].ToUpper().Equals("TRUE")) ? 1 : 0) != 0;
            this.IsXiuXian = ((sArray[33].ToUpper().Equals("TRUE")) ? 1 : 0) != 0;
            this.IsStatistics = Int32.Parse(sArray[34]);
            this.LogicRadius = Single.Parse(sArray[35], CultureInfo.InvariantCulture);
            this.WorldBossType = Int32.Parse(sArray[36]);
            this.ScriptsId = Int32.Parse(sArray[37]);
            this.ScenePoint = Int32.Parse(sArray[38]);
            this.IsLevelSuppress = ((sArray[39].ToUpper().Equals("TRUE")) ? 1 : 0) != 0;
            this.YuanShenExp = Int64.Parse(sArray[40]);
            RankDropItemIdList.Add(Int32.Parse(sArray[41]));
            RankDropItemIdList.Add(Int32.Parse(sArray[42]));
            RankDropItemIdList.Add(Int32.Parse(sArray[43]));
            RankDropItemIdList.Add(Int32.Parse(sArray[44]));
            RankDropItemIdList.Add(Int32.Parse(sArray[45]));
            this.DescriptionAbove = Int32.Parse(sArray[46]);
            this.DescribedBelow = Int32.Parse(sArray[47]);

            mIsInit = true;
            // Frees the stored raw row once its values are in the fields.
            dataRow = String.Empty;
        }

    }
}//namespace Shark
