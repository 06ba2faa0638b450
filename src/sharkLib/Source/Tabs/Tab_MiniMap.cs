/*
 * Parses a 26-column tab-separated row into a mini map entry: scene, name, types, a position, an
 * NPC ID, five open/end time pairs, level bounds, quality and two flags. Floats are parsed with
 * the invariant culture, while integers use the plain int.Parse overload. Load parses every cell
 * at once unless DataProvider.IsDelayLoad is set. In that case only Id is read, and Init later
 * parses the rest from the kept row.
 */
namespace Shark
{
    using System.Collections.Generic;
    using System.Globalization;
    using UnityEngine;

    public class Tab_MiniMap : IDataUnit
    {
        public int Id;
        public int Scene;
        public string Name;
        public int Type;
        public int ShowType;
        /// <summary>
        /// PosX, PosZ and PosY are read from columns 5, 6 and 19. PosY comes after the time pairs
        /// rather than next to the other two.
        /// </summary>
        public float PosX;
        public float PosZ;
        public int NpcID;
        public int OpenType;
        /// <summary>
        /// Runs parallel to EndTimeList. Slot i comes from columns 9+2i and 10+2i, so slot 4 uses
        /// columns 17 and 18.
        /// </summary>
        public List<int> OpenTimeList = new List<int>();
        public List<int> EndTimeList = new List<int>();
        public float PosY;
        public int OfflineRewardID;
        public int MinLvl;
        public int MaxLvl;
        public int Quality;
        /// <summary>
        /// True only when column 24 reads TRUE in any letter case.
        /// </summary>
        public bool IsShowFlyShoe;
        public int RefreshLevel;
        
        
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] rows = dataRow.Split('\t');        
            Id = int.Parse(rows[0]);
            Scene = int.Parse(rows[1]);
            Name = rows[2];
            Type = int.Parse(rows[3]);
            ShowType = int.Parse(rows[4]);
            // InvariantCulture makes a cell of 12.5 parse as 12.5 whatever decimal separator the
            // system locale uses.
            PosX = float.Parse(rows[5], CultureInfo.InvariantCulture);
            PosZ = float.Parse(rows[6], CultureInfo.InvariantCulture);
            NpcID = int.Parse(rows[7]);
            OpenType = int.Parse(rows[8]);
            OpenTimeList.Add(int.Parse(rows[9]));
            EndTimeList.Add(int.Parse(rows[10]));
            OpenTimeList.Add(int.Parse(rows[11]));
            EndTimeList.Add(int.Parse(rows[12]));
            OpenTimeList.Add(int.Parse(rows[13]));
            EndTimeList.Add(int.Parse(rows[14]));
            OpenTimeList.Add(int.Parse(rows[15]));
            EndTimeList.Add(int.Parse(rows[16]));
            OpenTimeList.Add(int.Parse(rows[17]));
            EndTimeList.Add(int.Parse(rows[18]));
            PosY = float.Parse(rows[19], CultureInfo.InvariantCulture);
            OfflineRewardID = int.Parse(rows[20]);
            MinLvl = int.Parse(rows[21]);
            MaxLvl = int.Parse(rows[22]);
            Quality = int.Parse(rows[23]);
            // Upper-cases the cell and compares it to TRUE, so true gives true while 1, yes or an
            // empty cell give false.
            IsShowFlyShoe = rows[24].ToUpper().Equals("TRUE");
            RefreshLevel = int.Parse(rows[25]);
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Fills columns 1 to 25 from the kept row in the same order as Load, marks the record
        /// parsed and clears the row.
        /// </summary>
        void Init()
        {
            string[] rows = dataRow.Split('\t');
            Scene = int.Parse(rows[1]);
            Name = rows[2];
            Type = int.Parse(rows[3]);
            ShowType = int.Parse(rows[4]);
            PosX = float.Parse(rows[5], CultureInfo.InvariantCulture);
            PosZ = float.Parse(rows[6], CultureInfo.InvariantCulture);
            NpcID = int.Parse(rows[7]);
            OpenType = int.Parse(rows[8]);
            OpenTimeList.Add(int.Parse(rows[9]));
            EndTimeList.Add(int.Parse(rows[10]));
            OpenTimeList.Add(int.Parse(rows[11]));
            EndTimeList.Add(int.Parse(rows[12]));
            OpenTimeList.Add(int.Parse(rows[13]));
            EndTimeList.Add(int.Parse(rows[14]));
            OpenTimeList.Add(int.Parse(rows[15]));
            EndTimeList.Add(int.Parse(rows[16]));
            OpenTimeList.Add(int.Parse(rows[17]));
            EndTimeList.Add(int.Parse(rows[18]));
            PosY = float.Parse(rows[19], CultureInfo.InvariantCulture);
            OfflineRewardID = int.Parse(rows[20]);
            MinLvl = int.Parse(rows[21]);
            MaxLvl = int.Parse(rows[22]);
            Quality = int.Parse(rows[23]);
            IsShowFlyShoe = rows[24].ToUpper().Equals("TRUE");
            RefreshLevel = int.Parse(rows[25]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Named provider for this table, with no members beyond DataInstance over Tab_MiniMap.
    /// </summary>
    public class Tab_MiniMapProvider : DataInstance<Tab_MiniMap>
    {
    }
}
