/*
 * Turns one tab-separated row of at least 21 columns into a record holding a low drop box and
 * three high-tier slots. Each high-tier slot has a drop box, a min and max count, and a base and
 * added random value, followed by item ids and description fields. Load parses the whole row
 * unless DataProvider.IsDelayLoad is set. In that case only Id is read, and Init later parses
 * columns 1 to 20 from the kept row. mIsInit and the emptied dataRow mark a finished parse.
 */
using System.Collections.Generic;

namespace Shark
{

    public class Tab_CardXunBaoBase : IDataUnit
    {
        public int Id;
        public int LowDropBox;
        /// <summary>
        /// Unlike the alternating layouts of other tables, the five lists are filled from
        /// consecutive blocks of three columns: drop boxes 2–4, min counts 5–7, max counts 8–10,
        /// base random 11–13, added random 14–16.
        /// </summary>
        public List<int> HighDropBoxList = new List<int>();
        public List<int> HighMinCountList = new List<int>();
        public List<int> HighMaxCountList = new List<int>();
        public List<int> BaseRandomList = new List<int>();
        /// <summary>
        /// Slot i reads the same offset in each block, so slot 1 uses columns 3, 6, 9, 12 and 15.
        /// </summary>
        public List<int> AddRandomList = new List<int>();
        public int ShopItemId;
        public int NeedItemId;
        /// <summary>
        /// Stored as raw cell text, while DesLabel is parsed as an integer.
        /// </summary>
        public string DesSprite;
        public int DesLabel;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads the prefix before the first tab; a row lacking a tab makes Substring
                // throw.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                var items = dataRow.Split('\t');
                Id = int.Parse(items[0]);
                LowDropBox = int.Parse(items[1]);
                HighDropBoxList.Add( int.Parse(items[2]) );
                HighDropBoxList.Add( int.Parse(items[3]) );
                HighDropBoxList.Add( int.Parse(items[4]) );
                HighMinCountList.Add( int.Parse(items[5]) );
                HighMinCountList.Add( int.Parse(items[6]) );
                HighMinCountList.Add( int.Parse(items[7]) );
                HighMaxCountList.Add( int.Parse(items[8]) );
                HighMaxCountList.Add( int.Parse(items[9]) );
                HighMaxCountList.Add( int.Parse(items[10]) );
                BaseRandomList.Add( int.Parse(items[11]) );
                BaseRandomList.Add( int.Parse(items[12]) );
                BaseRandomList.Add( int.Parse(items[13]) );
                AddRandomList.Add( int.Parse(items[14]) );
                AddRandomList.Add( int.Parse(items[15]) );
                AddRandomList.Add( int.Parse(items[16]) );
                ShopItemId = int.Parse(items[17]);
                NeedItemId = int.Parse(items[18]);
                DesSprite = items[19];
                DesLabel = int.Parse(items[20]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses the remaining columns of a delayed row in the same order as Load, so list
        /// positions match either way, and then clears the stored row.
        /// </summary>
        private void Init()
        {
            var items = dataRow.Split('\t');
            LowDropBox = int.Parse(items[1]);
            HighDropBoxList.Add( int.Parse(items[2]) );
            HighDropBoxList.Add( int.Parse(items[3]) );
            HighDropBoxList.Add( int.Parse(items[4]) );
            HighMinCountList.Add( int.Parse(items[5]) );
            HighMinCountList.Add( int.Parse(items[6]) );
            HighMinCountList.Add( int.Parse(items[7]) );
            HighMaxCountList.Add( int.Parse(items[8]) );
            HighMaxCountList.Add( int.Parse(items[9]) );
            HighMaxCountList.Add( int.Parse(items[10]) );
            BaseRandomList.Add( int.Parse(items[11]) );
            BaseRandomList.Add( int.Parse(items[12]) );
            BaseRandomList.Add( int.Parse(items[13]) );
            AddRandomList.Add( int.Parse(items[14]) );
            AddRandomList.Add( int.Parse(items[15]) );
            AddRandomList.Add( int.Parse(items[16]) );
            ShopItemId = int.Parse(items[17]);
            NeedItemId = int.Parse(items[18]);
            DesSprite = items[19];
            DesLabel = int.Parse(items[20]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_CardXunBaoBaseProvider : DataInstance<Tab_CardXunBaoBase>
    {
    }
}
