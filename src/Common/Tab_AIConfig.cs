/*
 * Parses one tab-separated row of an AI configuration table into twenty typed fields, declared in
 * the same order as the columns. When DataProvider.IsDelayLoad is set, Load keeps the raw row and
 * reads only the leading Id. Init later parses the remaining columns and drops the stored text.
 * Otherwise Load parses everything at once, so both paths must use the same column indices.
 */
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_AIConfig : IDataUnit
    {
        public int Id;
        public int ScanTime;
        public int RandMoveTime;
        public float DisGoHome;
        public float MaxDisScanEnemy;
        public float MaxDisScanFriend;
        public float MaxDisResetTarget;
        public int PatrolTime;
        public bool StrikeBack;
        public float MinAttackDis;
        public float MoveAfterAttackRate;
        public int PaoPaoOnBorn;
        public int PaoPaoAfterBorn;
        public int PaoPaoOnDie;
        public int EnemyPaoPao;
        public int ThreatType;
        public int RandMoveRange;
        public int AllyType;
        public int HpOnExit;
        public bool IsExpReduce;
        /// <summary>
        /// Raw row, held only between a delayed Load and Init; empty otherwise.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once all columns are parsed; stays false for a delayed row until Init runs.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Id is the text before the first tab; a row with no tab makes IndexOf return -1
                // and Substring throw.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // A row with fewer than twenty columns throws IndexOutOfRangeException, and an
                // empty or non-numeric cell makes Int32.Parse throw FormatException.
                string[] fields = dataRow.Split('\t');
                Id = Int32.Parse(fields[0]);
                ScanTime = Int32.Parse(fields[1]);
                RandMoveTime = Int32.Parse(fields[2]);
                // The invariant culture makes a cell such as 2.5 parse with a dot separator on any
                // machine locale.
                DisGoHome = float.Parse(fields[3], CultureInfo.InvariantCulture);
                MaxDisScanEnemy = float.Parse(fields[4], CultureInfo.InvariantCulture);
                MaxDisScanFriend = float.Parse(fields[5], CultureInfo.InvariantCulture);
                MaxDisResetTarget = float.Parse(fields[6], CultureInfo.InvariantCulture);
                PatrolTime = Int32.Parse(fields[7]);
                // Only TRUE in any letter case gives true: "true" maps to "1", which equals 1.
                // "1", "0" or an empty cell map to "0" and give false.
                StrikeBack = Int32.Parse(fields[8].ToUpper() == "TRUE" ? "1" : "0") == 1;
                MinAttackDis = float.Parse(fields[9], CultureInfo.InvariantCulture);
                MoveAfterAttackRate = float.Parse(fields[10], CultureInfo.InvariantCulture);
                PaoPaoOnBorn = Int32.Parse(fields[11]);
                PaoPaoAfterBorn = Int32.Parse(fields[12]);
                PaoPaoOnDie = Int32.Parse(fields[13]);
                EnemyPaoPao = Int32.Parse(fields[14]);
                ThreatType = Int32.Parse(fields[15]);
                RandMoveRange = Int32.Parse(fields[16]);
                AllyType = Int32.Parse(fields[17]);
                HpOnExit = Int32.Parse(fields[18]);
                IsExpReduce = Int32.Parse(fields[19].ToUpper() == "TRUE" ? "1" : "0") == 1;
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] fields = dataRow.Split('\t');
            ScanTime = Int32.Parse(fields[1]);
            RandMoveTime = Int32.Parse(fields[2]);
            DisGoHome = float.Parse(fields[3], CultureInfo.InvariantCulture);
            MaxDisScanEnemy = float.Parse(fields[4], CultureInfo.InvariantCulture);
            MaxDisScanFriend = float.Parse(fields[5], CultureInfo.InvariantCulture);
            MaxDisResetTarget = float.Parse(fields[6], CultureInfo.InvariantCulture);
            PatrolTime = Int32.Parse(fields[7]);
            StrikeBack = Int32.Parse(fields[8].ToUpper() == "TRUE" ? "1" : "0") == 1;
            MinAttackDis = float.Parse(fields[9], CultureInfo.InvariantCulture);
            MoveAfterAttackRate = float.Parse(fields[10], CultureInfo.InvariantCulture);
            PaoPaoOnBorn = Int32.Parse(fields[11]);
            PaoPaoAfterBorn = Int32.Parse(fields[12]);
            PaoPaoOnDie = Int32.Parse(fields[13]);
            EnemyPaoPao = Int32.Parse(fields[14]);
            ThreatType = Int32.Parse(fields[15]);
            RandMoveRange = Int32.Parse(fields[16]);
            AllyType = Int32.Parse(fields[17]);
            HpOnExit = Int32.Parse(fields[18]);
            IsExpReduce = Int32.Parse(fields[19].ToUpper() == "TRUE" ? "1" : "0") == 1;
            mIsInit = true;
            // After this the stored row is empty, so a second call would split it into one element
            // and throw on fields[1].
            dataRow = string.Empty;
        }
    }
}
