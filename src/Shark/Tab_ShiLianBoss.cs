/*
 * Parses a 28-column tab-separated row describing one boss entry: names, dictionary and level
 * values, a display object, eight shown item IDs, five drop box IDs, background and title strings,
 * an icon name and four box IDs. Load either parses all columns or, under
 * DataProvider.IsDelayLoad, only ID. In the delayed case Init parses the rest from the kept row
 * and then clears it. mIsInit tracks whether the full parse has run.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ShiLianBoss : IDataUnit
    {
        public int ID; 
        public string CSName; 
        public string BossName; 
        public int DictID; 
        public int LevelLimit; 
        public int FakeObjID; 
        public int DropDescID; 
        /// <summary>
        /// These lists hold IDs only, with no paired counts: eight shown items from columns 7 to 14
        /// and five drop boxes from columns 15 to 19. Every cell takes a slot, so a zero still adds
        /// an entry.
        /// </summary>
        public List<int> ShowItemIDList = new List<int>();
        public List<int> DropBoxIDList = new List<int>();
        public string BgName; 
        public string TitalName; 
        public int TeamPlatformId;
        public string bossicon; 
        public int BigBoxId;
        public int SmallBoxId;
        public int BloodBigBoxDropId;
        public int BloodSmallBoxDropId;

        public void Load(string dataRow)
        {
        	if (DataProvider.IsDelayLoad)
        	{
        		this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        	}
        	else
        	{
				string[] arr = dataRow.Split('\t');
                ID = int.Parse(arr[0]);
                // String columns are copied as they are, so an empty cell gives an empty string
                // instead of an exception; only the int.Parse columns reject empty or non-numeric
                // text.
                CSName = arr[1];
                BossName = arr[2];
                DictID = int.Parse(arr[3]);
                LevelLimit = int.Parse(arr[4]);
                FakeObjID = int.Parse(arr[5]);
                DropDescID = int.Parse(arr[6]);
                // Entries are appended, not replaced, so a second Load on the same instance would
                // give sixteen shown items.
                ShowItemIDList.Add(int.Parse(arr[7]));
                ShowItemIDList.Add(int.Parse(arr[8]));
                ShowItemIDList.Add(int.Parse(arr[9]));
                ShowItemIDList.Add(int.Parse(arr[10]));
                ShowItemIDList.Add(int.Parse(arr[11]));
                ShowItemIDList.Add(int.Parse(arr[12]));
                ShowItemIDList.Add(int.Parse(arr[13]));
                ShowItemIDList.Add(int.Parse(arr[14]));
                DropBoxIDList.Add(int.Parse(arr[15]));
                DropBoxIDList.Add(int.Parse(arr[16]));
                DropBoxIDList.Add(int.Parse(arr[17]));
                DropBoxIDList.Add(int.Parse(arr[18]));
                DropBoxIDList.Add(int.Parse(arr[19]));
                // Columns 20 to 23 mix strings with one integer, so their order must match the
                // table exactly or int.Parse on column 22 fails.
                BgName = arr[20];
                TitalName = arr[21];
                TeamPlatformId = int.Parse(arr[22]);
                bossicon = arr[23];
                BigBoxId = int.Parse(arr[24]);
                SmallBoxId = int.Parse(arr[25]);
                BloodBigBoxDropId = int.Parse(arr[26]);
                BloodSmallBoxDropId = int.Parse(arr[27]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.ID;
        }
        
        private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		private void Init()
		{
		    string[] arr = dataRow.Split('\t');
		    // Repeats the eager column layout starting at column 1, since ID was already parsed in
		    // Load.
		    CSName = arr[1];
            BossName = arr[2];
            DictID = int.Parse(arr[3]);
            LevelLimit = int.Parse(arr[4]);
            FakeObjID = int.Parse(arr[5]);
            DropDescID = int.Parse(arr[6]);
            ShowItemIDList.Add(int.Parse(arr[7]));
            ShowItemIDList.Add(int.Parse(arr[8]));
            ShowItemIDList.Add(int.Parse(arr[9]));
            ShowItemIDList.Add(int.Parse(arr[10]));
            ShowItemIDList.Add(int.Parse(arr[11]));
            ShowItemIDList.Add(int.Parse(arr[12]));
            ShowItemIDList.Add(int.Parse(arr[13]));
            ShowItemIDList.Add(int.Parse(arr[14]));
            DropBoxIDList.Add(int.Parse(arr[15]));
            DropBoxIDList.Add(int.Parse(arr[16]));
            DropBoxIDList.Add(int.Parse(arr[17]));
            DropBoxIDList.Add(int.Parse(arr[18]));
            DropBoxIDList.Add(int.Parse(arr[19]));
            BgName = arr[20];
            TitalName = arr[21];
            TeamPlatformId = int.Parse(arr[22]);
            bossicon = arr[23];
            BigBoxId = int.Parse(arr[24]);
            SmallBoxId = int.Parse(arr[25]);
            BloodBigBoxDropId = int.Parse(arr[26]);
            BloodSmallBoxDropId = int.Parse(arr[27]);
            mIsInit = true;
            dataRow = string.Empty;
		}
    }
    
    public class Tab_ShiLianBossProvider : DataInstance<Tab_ShiLianBoss>
    {
    }
}
