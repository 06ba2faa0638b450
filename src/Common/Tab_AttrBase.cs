/*
 * Parses one tab-separated row of an attribute table into seventy typed fields, columns 0 to 69 in
 * declaration order. Load either parses every column or, when DataProvider.IsDelayLoad is set,
 * keeps the raw row and reads only the leading Id. In that case Init fills columns 1 to 69 from
 * the stored row, marks the instance initialised and clears the text. Most columns are Int32, two
 * are Int64 and one is a float, so each column's parse call must match its field type.
 */
using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// Each public field maps to exactly one column. Adding a column means adding a field here and
    /// an assignment at the same index in both Load and Init.
    /// </summary>
    public class Tab_AttrBase : IDataUnit
    {
        public int Id;
        public int DynamicNpcPlayerAtk;
        public int SurvivalTime;
        /// <summary>
        /// SuggestPower and MaxHP are long, so cells such as 3000000000, above Int32.MaxValue of
        /// 2147483647, still parse.
        /// </summary>
        public long SuggestPower;
        public long MaxHP;
        public int PAttack;
        public int PMDefense;
        public int Hit;
        public int Dodge;
        /// <summary>
        /// MoveSpeed is the only fractional column and the only one parsed with the invariant
        /// culture.
        /// </summary>
        public float MoveSpeed;
        public int XuanMingAttack;
        public int XuanMingDefence;
        public int ChunYangAttack;
        public int ChunYangDefence;
        public int WuJiAttack;
        public int WuJiDefence;
        public int ShenWangZhanJiaAttack;
        public int ShenWangZhanJiaDefense;
        public int SoulRingAttack;
        public int SoulRingDefense;
        public int ShenJiDamIncPercent;
        public int ShenYuIncPercent;
        /// <summary>
        /// Columns 22 to 33 alternate attack then defence per element: pair k sits at 22+2k and
        /// 23+2k, so Fire (k=1) reads columns 24 and 25.
        /// </summary>
        public int GoldAttackIce;
        public int GoldDefenceIce;
        public int GoldAttackFire;
        public int GoldDefenceFire;
        public int GoldAttackThunder;
        public int GoldDefenceThunder;
        public int GoldAttackElectric;
        public int GoldDefencekElectric;
        public int GoldAttackForst;
        public int GoldDefenceForst;
        public int GoldAttackSnow;
        public int GoldDefenceSnow;
        public int NpcCheck;
        public int ShenJiDelPercent;
        public int ShenJiDamDelPercent;
        /// <summary>
        /// The Ex fields take columns 37 to 69 in declaration order, thirty-three columns in all;
        /// ExHpMax is column 37 and ExIgnoreDefAntiPercent column 69.
        /// </summary>
        public int ExHpMax;
        public int ExPMAttack;
        public int ExPMDefence;
        public int ExHit;
        public int ExAbsoluteHitPercent;
        public int ExMiss;
        public int ExAbsoluteMissPercent;
        public int ExCritical;
        public int ExDeCritical;
        public int ExCritDamInc;
        public int ExCritDamDec;
        public int ExHuiXinHitRate;
        public int ExHuiXinHitDecRate;
        public int ExHXDamageIncPercent;
        public int ExHuiXinDamageDecPrecent;
        public int ExPenetrationPercent;
        public int ExBlockPercent;
        public int ExBlockIncPercent;
        public int ExBlockDecPercent;
        public int ExSkillDamageIncPercent;
        public int ExSkillDamageDelPercent;
        public int ExSkillIncPercent;
        public int ExSkillDecPercent;
        public int ExDefenceDecPercent;
        public int ExDefenceDecAntiPercent;
        public int ExDamageInc;
        public int ExDamageDec;
        public int ExHpDecMaxPercent;
        public int ExHpDecAntiMaxPercent;
        public int ExDamageIncPercent;
        public int ExDamageDecPercent;
        public int ExIgnoreDefPercent;
        public int ExIgnoreDefAntiPercent;
        /// <summary>
        /// Raw row, stored only in delayed mode until Init parses and clears it; empty after a full
        /// Load.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Becomes true after a full parse in either path; false for a delayed row until Init runs.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// In delayed mode only Id is set here, and every other field keeps its default until Init
        /// runs; for example, MaxHP reads 0.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Id comes from the text before the first tab, so a row beginning 1001 followed by
                // a tab gives Id 1001 without splitting the rest. A row with no tab makes
                // Substring throw because IndexOf returns -1.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least seventy columns. A shorter one throws
                // IndexOutOfRangeException at the first missing index, leaving earlier fields
                // already assigned.
                string[] fields = dataRow.Split('\t');
                Id = Int32.Parse(fields[0]);
                DynamicNpcPlayerAtk = Int32.Parse(fields[1]);
                SurvivalTime = Int32.Parse(fields[2]);
                // Int64.Parse must match the long fields here; Int32.Parse would throw
                // OverflowException for values above 2147483647.
                SuggestPower = Int64.Parse(fields[3]);
                MaxHP = Int64.Parse(fields[4]);
                PAttack = Int32.Parse(fields[5]);
                PMDefense = Int32.Parse(fields[6]);
                Hit = Int32.Parse(fields[7]);
                Dodge = Int32.Parse(fields[8]);
                // The invariant culture reads 1.5 with a dot on every locale; the integer columns
                // use the current culture's default parsing.
                MoveSpeed = float.Parse(fields[9], CultureInfo.InvariantCulture);
                XuanMingAttack = Int32.Parse(fields[10]);
                XuanMingDefence = Int32.Parse(fields[11]);
                ChunYangAttack = Int32.Parse(fields[12]);
                ChunYangDefence = Int32.Parse(fields[13]);
                WuJiAttack = Int32.Parse(fields[14]);
                WuJiDefence = Int32.Parse(fields[15]);
                ShenWangZhanJiaAttack = Int32.Parse(fields[16]);
                ShenWangZhanJiaDefense = Int32.Parse(fields[17]);
                SoulRingAttack = Int32.Parse(fields[18]);
                SoulRingDefense = Int32.Parse(fields[19]);
                ShenJiDamIncPercent = Int32.Parse(fields[20]);
                ShenYuIncPercent = Int32.Parse(fields[21]);
                GoldAttackIce = Int32.Parse(fields[22]);
                GoldDefenceIce = Int32.Parse(fields[23]);
                GoldAttackFire = Int32.Parse(fields[24]);
                GoldDefenceFire = Int32.Parse(fields[25]);
                GoldAttackThunder = Int32.Parse(fields[26]);
                GoldDefenceThunder = Int32.Parse(fields[27]);
                GoldAttackElectric = Int32.Parse(fields[28]);
                GoldDefencekElectric = Int32.Parse(fields[29]);
                GoldAttackForst = Int32.Parse(fields[30]);
                GoldDefenceForst = Int32.Parse(fields[31]);
                GoldAttackSnow = Int32.Parse(fields[32]);
                GoldDefenceSnow = Int32.Parse(fields[33]);
                // NpcCheck and the two ShenJi percentages sit at columns 34 to 36, between the
                // element pairs and the Ex block.
                NpcCheck = Int32.Parse(fields[34]);
                ShenJiDelPercent = Int32.Parse(fields[35]);
                ShenJiDamDelPercent = Int32.Parse(fields[36]);
                // The Ex block starts at column 37 and runs to 69 without gaps; an empty cell
                // anywhere in it throws FormatException.
                ExHpMax = Int32.Parse(fields[37]);
                ExPMAttack = Int32.Parse(fields[38]);
                ExPMDefence = Int32.Parse(fields[39]);
                ExHit = Int32.Parse(fields[40]);
                ExAbsoluteHitPercent = Int32.Parse(fields[41]);
                ExMiss = Int32.Parse(fields[42]);
                ExAbsoluteMissPercent = Int32.Parse(fields[43]);
                ExCritical = Int32.Parse(fields[44]);
                ExDeCritical = Int32.Parse(fields[45]);
                ExCritDamInc = Int32.Parse(fields[46]);
                ExCritDamDec = Int32.Parse(fields[47]);
                ExHuiXinHitRate = Int32.Parse(fields[48]);
                ExHuiXinHitDecRate = Int32.Parse(fields[49]);
                ExHXDamageIncPercent = Int32.Parse(fields[50]);
                ExHuiXinDamageDecPrecent = Int32.Parse(fields[51]);
                ExPenetrationPercent = Int32.Parse(fields[52]);
                ExBlockPercent = Int32.Parse(fields[53]);
                ExBlockIncPercent = Int32.Parse(fields[54]);
                ExBlockDecPercent = Int32.Parse(fields[55]);
                ExSkillDamageIncPercent = Int32.Parse(fields[56]);
                ExSkillDamageDelPercent = Int32.Parse(fields[57]);
                ExSkillIncPercent = Int32.Parse(fields[58]);
                ExSkillDecPercent = Int32.Parse(fields[59]);
                ExDefenceDecPercent = Int32.Parse(fields[60]);
                ExDefenceDecAntiPercent = Int32.Parse(fields[61]);
                ExDamageInc = Int32.Parse(fields[62]);
                ExDamageDec = Int32.Parse(fields[63]);
                ExHpDecMaxPercent = Int32.Parse(fields[64]);
                ExHpDecAntiMaxPercent = Int32.Parse(fields[65]);
                ExDamageIncPercent = Int32.Parse(fields[66]);
                ExDamageDecPercent = Int32.Parse(fields[67]);
                ExIgnoreDefPercent = Int32.Parse(fields[68]);
                ExIgnoreDefAntiPercent = Int32.Parse(fields[69]);
                // Reached only when all seventy columns parsed without an exception.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Completes a delayed row. Column 0 is skipped because Load already set Id, and every
        /// other index repeats the non-delayed branch of Load.
        /// </summary>
        private void Init()
        {
            // dataRow must still hold the row from a delayed Load. If Load ran in non-delayed mode
            // it is empty, splits into one element and fails on fields[1].
            string[] fields = dataRow.Split('\t');
            DynamicNpcPlayerAtk = Int32.Parse(fields[1]);
            SurvivalTime = Int32.Parse(fields[2]);
            // Same long parse as in Load for SuggestPower and MaxHP.
            SuggestPower = Int64.Parse(fields[3]);
            MaxHP = Int64.Parse(fields[4]);
            PAttack = Int32.Parse(fields[5]);
            PMDefense = Int32.Parse(fields[6]);
            Hit = Int32.Parse(fields[7]);
            Dodge = Int32.Parse(fields[8]);
            // Float column parsed with the invariant culture, matching Load.
            MoveSpeed = float.Parse(fields[9], CultureInfo.InvariantCulture);
            XuanMingAttack = Int32.Parse(fields[10]);
            XuanMingDefence = Int32.Parse(fields[11]);
            ChunYangAttack = Int32.Parse(fields[12]);
            ChunYangDefence = Int32.Parse(fields[13]);
            WuJiAttack = Int32.Parse(fields[14]);
            WuJiDefence = Int32.Parse(fields[15]);
            ShenWangZhanJiaAttack = Int32.Parse(fields[16]);
            ShenWangZhanJiaDefense = Int32.Parse(fields[17]);
            SoulRingAttack = Int32.Parse(fields[18]);
            SoulRingDefense = Int32.Parse(fields[19]);
            ShenJiDamIncPercent = Int32.Parse(fields[20]);
            ShenYuIncPercent = Int32.Parse(fields[21]);
            // Element pairs again at columns 22 to 33, attack before defence.
            GoldAttackIce = Int32.Parse(fields[22]);
            GoldDefenceIce = Int32.Parse(fields[23]);
            GoldAttackFire = Int32.Parse(fields[24]);
            GoldDefenceFire = Int32.Parse(fields[25]);
            GoldAttackThunder = Int32.Parse(fields[26]);
            GoldDefenceThunder = Int32.Parse(fields[27]);
            GoldAttackElectric = Int32.Parse(fields[28]);
            GoldDefencekElectric = Int32.Parse(fields[29]);
            GoldAttackForst = Int32.Parse(fields[30]);
            GoldDefenceForst = Int32.Parse(fields[31]);
            GoldAttackSnow = Int32.Parse(fields[32]);
            GoldDefenceSnow = Int32.Parse(fields[33]);
            NpcCheck = Int32.Parse(fields[34]);
            ShenJiDelPercent = Int32.Parse(fields[35]);
            ShenJiDamDelPercent = Int32.Parse(fields[36]);
            // Ex block, columns 37 to 69, in the same order as the field declarations.
            ExHpMax = Int32.Parse(fields[37]);
            ExPMAttack = Int32.Parse(fields[38]);
            ExPMDefence = Int32.Parse(fields[39]);
            ExHit = Int32.Parse(fields[40]);
            ExAbsoluteHitPercent = Int32.Parse(fields[41]);
            ExMiss = Int32.Parse(fields[42]);
            ExAbsoluteMissPercent = Int32.Parse(fields[43]);
            ExCritical = Int32.Parse(fields[44]);
            ExDeCritical = Int32.Parse(fields[45]);
            ExCritDamInc = Int32.Parse(fields[46]);
            ExCritDamDec = Int32.Parse(fields[47]);
            ExHuiXinHitRate = Int32.Parse(fields[48]);
            ExHuiXinHitDecRate = Int32.Parse(fields[49]);
            ExHXDamageIncPercent = Int32.Parse(fields[50]);
            ExHuiXinDamageDecPrecent = Int32.Parse(fields[51]);
            ExPenetrationPercent = Int32.Parse(fields[52]);
            ExBlockPercent = Int32.Parse(fields[53]);
            ExBlockIncPercent = Int32.Parse(fields[54]);
            ExBlockDecPercent = Int32.Parse(fields[55]);
            ExSkillDamageIncPercent = Int32.Parse(fields[56]);
            ExSkillDamageDelPercent = Int32.Parse(fields[57]);
            ExSkillIncPercent = Int32.Parse(fields[58]);
            ExSkillDecPercent = Int32.Parse(fields[59]);
            ExDefenceDecPercent = Int32.Parse(fields[60]);
            ExDefenceDecAntiPercent = Int32.Parse(fields[61]);
            ExDamageInc = Int32.Parse(fields[62]);
            ExDamageDec = Int32.Parse(fields[63]);
            ExHpDecMaxPercent = Int32.Parse(fields[64]);
            ExHpDecAntiMaxPercent = Int32.Parse(fields[65]);
            ExDamageIncPercent = Int32.Parse(fields[66]);
            ExDamageDecPercent = Int32.Parse(fields[67]);
            ExIgnoreDefPercent = Int32.Parse(fields[68]);
            ExIgnoreDefAntiPercent = Int32.Parse(fields[69]);
            // The flag is set before the row is cleared, so a completed instance has mIsInit true
            // and an empty dataRow.
            mIsInit = true;
            // Clearing the text releases the stored row once its values live in the fields.
            dataRow = string.Empty;
        }
    }
}
