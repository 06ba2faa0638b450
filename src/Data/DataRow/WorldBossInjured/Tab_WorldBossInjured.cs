/*
 * Parses a tab-separated row into Id, Level and two parallel ten-entry lists, and is the row type
 * of Tab_WorldBossInjuredProvider. Columns 2 to 21 alternate: even columns go to
 * MaxCombatPowerList as long, odd columns go to ImpactList as int. DataProvider.IsDelayLoad at
 * Load time decides whether this happens inside Load or later in the private Init, which reads the
 * row kept in dataRow. Either way, index k of both lists comes from the same column pair.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Table: Tab_WorldBossInjured
    /// </summary>
    public class Tab_WorldBossInjured : IDataUnit
    {
        public int Id;
        public int Level;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the ID is parsed in delay mode. A row with no tab throws from Substring.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split(new char[] { '\t' });
                Id = int.Parse(temp[0]);
                Level = int.Parse(temp[1]);
                // The pairs interleave. Pair k uses column 2+2k for power and 3+2k for impact, so
                // k=0 is columns 2 and 3 and k=9 is columns 20 and 21. Reordering these Add calls
                // would break the index pairing between the two lists.
                MaxCombatPowerList.Add(long.Parse(temp[2]));
                ImpactList.Add(int.Parse(temp[3]));
                MaxCombatPowerList.Add(long.Parse(temp[4]));
                ImpactList.Add(int.Parse(temp[5]));
                MaxCombatPowerList.Add(long.Parse(temp[6]));
                ImpactList.Add(int.Parse(temp[7]));
                MaxCombatPowerList.Add(long.Parse(temp[8]));
                ImpactList.Add(int.Parse(temp[9]));
                MaxCombatPowerList.Add(long.Parse(temp[10]));
                ImpactList.Add(int.Parse(temp[11]));
                MaxCombatPowerList.Add(long.Parse(temp[12]));
                ImpactList.Add(int.Parse(temp[13]));
                MaxCombatPowerList.Add(long.Parse(temp[14]));
                ImpactList.Add(int.Parse(temp[15]));
                MaxCombatPowerList.Add(long.Parse(temp[16]));
                ImpactList.Add(int.Parse(temp[17]));
                MaxCombatPowerList.Add(long.Parse(temp[18]));
                ImpactList.Add(int.Parse(temp[19]));
                MaxCombatPowerList.Add(long.Parse(temp[20]));
                // Column 21 is the last one read, so a row needs 22 fields.
                ImpactList.Add(int.Parse(temp[21]));

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Same interleaved mapping as Load, from the stored row. Both lists are appended to, so a
        /// second call would misalign or fail. After dataRow is cleared it throws on temp[1].
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split(new char[] { '\t' });
            Level = int.Parse(temp[1]);
            MaxCombatPowerList.Add(long.Parse(temp[2]));
            ImpactList.Add(int.Parse(temp[3]));
            MaxCombatPowerList.Add(long.Parse(temp[4]));
            ImpactList.Add(int.Parse(temp[5]));
            MaxCombatPowerList.Add(long.Parse(temp[6]));
            ImpactList.Add(int.Parse(temp[7]));
            MaxCombatPowerList.Add(long.Parse(temp[8]));
            ImpactList.Add(int.Parse(temp[9]));
            MaxCombatPowerList.Add(long.Parse(temp[10]));
            ImpactList.Add(int.Parse(temp[11]));
            MaxCombatPowerList.Add(long.Parse(temp[12]));
            ImpactList.Add(int.Parse(temp[13]));
            MaxCombatPowerList.Add(long.Parse(temp[14]));
            ImpactList.Add(int.Parse(temp[15]));
            MaxCombatPowerList.Add(long.Parse(temp[16]));
            ImpactList.Add(int.Parse(temp[17]));
            MaxCombatPowerList.Add(long.Parse(temp[18]));
            ImpactList.Add(int.Parse(temp[19]));
            MaxCombatPowerList.Add(long.Parse(temp[20]));
            ImpactList.Add(int.Parse(temp[21]));

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Property

        public List<long> MaxCombatPowerList = new List<long>();
        /// <summary>
        /// Always the same length as MaxCombatPowerList after a parse, since each pair adds one
        /// entry to each.
        /// </summary>
        public List<int> ImpactList = new List<int>();

        // Private

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
