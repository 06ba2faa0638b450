/*
 * Maps one tab-separated row of 23 columns to a character animation record: an integer key, eleven
 * single integer values and four integer lists. Load parses everything at once, or, when
 * DataProvider.IsDelayLoad is set, stores the raw row and parses only the key so GetId works
 * early. Init then parses columns 1 to 22 from the stored row and clears it. The list columns sit
 * between scalar columns, so the column index of each field, not its declaration order, decides
 * what it reads.
 */
using UnityEngine;
using System.Collections.Generic;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    public class Tab_CharAnim : IDataUnit
    {
        /// <summary>
        /// Three entries from columns 7, 8 and 9, in that order.
        /// </summary>
        public List<int> FlyLandList = new List<int>();
        /// <summary>
        /// Three entries from columns 10, 11 and 12.
        /// </summary>
        public List<int> FlyTakeOffList = new List<int>();
        /// <summary>
        /// Three entries from columns 17, 18 and 19, which come after the scalar columns 13 to 16
        /// for FlyUp through FlySpeedUp.
        /// </summary>
        public List<int> FlyMoveList = new List<int>();
        /// <summary>
        /// Only two entries, from columns 20 and 21; code that indexes it must not assume three, as
        /// it can with the other lists.
        /// </summary>
        public List<int> FlyXiuXianList = new List<int>();
        /// <summary>
        /// Raw row kept by a delayed Load until Init parses it; empty otherwise.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Becomes true once every column has been parsed; a delayed Load leaves it false until
        /// Init runs.
        /// </summary>
        private bool mIsInit = false;

        public int Id;
        public int Idle;
        public int Run;
        public int CombatIdle;
        public int CombatRun;
        public int Xiuxian;
        public int FlyIdle;
        public int FlyUp;
        public int FlyDown;
        public int PreFlySpeedUp;
        public int FlySpeedUp;
        /// <summary>
        /// Read from the last column, 22.
        /// </summary>
        public int CaiJi;

        #region IDataUnit Members

        /// <summary>
        /// Each call appends to the four lists, so one instance takes one row; loading a second row
        /// would leave six entries in FlyLandList.
        /// </summary>
        public void Load(string dataRow)
        {
            // Delayed branch: the key is the text before the first tab, e.g. "1001\t5\t..." gives
            // Id 1001. With no tab, Substring gets a length of -1 and throws.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            // Split keeps empty fields, so an empty column reaches int.Parse and throws
            // FormatException. A row shorter than 23 columns throws IndexOutOfRangeException at
            // the first missing index.
            string[] ss = dataRow.Split('\t');

            //行索引
            Id = int.Parse(ss[0]);

            //Idle
            Idle = int.Parse(ss[1]);

            //Run
            Run = int.Parse(ss[2]);

            //CombatIdle
            CombatIdle = int.Parse(ss[3]);

            //CombatRun
            CombatRun = int.Parse(ss[4]);

            //Xiuxian
            Xiuxian = int.Parse(ss[5]);

            //FlyIdle
            FlyIdle = int.Parse(ss[6]);

            //FlyLandList
            FlyLandList.Add(int.Parse(ss[7]));

            //FlyLandList
            FlyLandList.Add(int.Parse(ss[8]));

            //FlyLandList
            FlyLandList.Add(int.Parse(ss[9]));

            //FlyTakeOffList
            FlyTakeOffList.Add(int.Parse(ss[10]));

            //FlyTakeOffList
            FlyTakeOffList.Add(int.Parse(ss[11]));

            //FlyTakeOffList
            FlyTakeOffList.Add(int.Parse(ss[12]));

            //FlyUp
            FlyUp = int.Parse(ss[13]);

            //FlyDown
            FlyDown = int.Parse(ss[14]);

            //PreFlySpeedUp
            PreFlySpeedUp = int.Parse(ss[15]);

            //FlySpeedUp
            FlySpeedUp = int.Parse(ss[16]);

            //FlyMoveList
            FlyMoveList.Add(int.Parse(ss[17]));

            //FlyMoveList
            FlyMoveList.Add(int.Parse(ss[18]));

            //FlyMoveList
            FlyMoveList.Add(int.Parse(ss[19]));

            //FlyXiuXianList
            FlyXiuXianList.Add(int.Parse(ss[20]));

            //FlyXiuXianList
            FlyXiuXianList.Add(int.Parse(ss[21]));

            //CaiJi
            CaiJi = int.Parse(ss[22]);

            mIsInit = true;

        }

        /// <summary>
        /// Returns the key parsed from column 0, which is set in both load modes.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 to 22 from the row kept by a delayed Load and skips column 0, because
        /// Id is already set. It needs that row to still be stored.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');

            //Idle
            Idle = int.Parse(ss[1]);

            //Run
            Run = int.Parse(ss[2]);

            //CombatIdle
            CombatIdle = int.Parse(ss[3]);

            //CombatRun
            CombatRun = int.Parse(ss[4]);

            //Xiuxian
            Xiuxian = int.Parse(ss[5]);

            //FlyIdle
            FlyIdle = int.Parse(ss[6]);

            //FlyLandList
            FlyLandList.Add(int.Parse(ss[7]));

            //FlyLandList
            FlyLandList.Add(int.Parse(ss[8]));

            //FlyLandList
            FlyLandList.Add(int.Parse(ss[9]));

            //FlyTakeOffList
            FlyTakeOffList.Add(int.Parse(ss[10]));

            //FlyTakeOffList
            FlyTakeOffList.Add(int.Parse(ss[11]));

            //FlyTakeOffList
            FlyTakeOffList.Add(int.Parse(ss[12]));

            //FlyUp
            FlyUp = int.Parse(ss[13]);

            //FlyDown
            FlyDown = int.Parse(ss[14]);

            //PreFlySpeedUp
            PreFlySpeedUp = int.Parse(ss[15]);

            //FlySpeedUp
            FlySpeedUp = int.Parse(ss[16]);

            //FlyMoveList
            FlyMoveList.Add(int.Parse(ss[17]));

            //FlyMoveList
            FlyMoveList.Add(int.Parse(ss[18]));

            //FlyMoveList
            FlyMoveList.Add(int.Parse(ss[19]));

            //FlyXiuXianList
            FlyXiuXianList.Add(int.Parse(ss[20]));

            //FlyXiuXianList
            FlyXiuXianList.Add(int.Parse(ss[21]));

            //CaiJi
            CaiJi = int.Parse(ss[22]);

            mIsInit = true;

            // Releasing the row string means a second Init finds no row and fails on ss[1].
            dataRow = string.Empty;
        }
        #endregion
    }
}
