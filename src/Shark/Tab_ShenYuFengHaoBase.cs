/*
 * Turns one tab-separated row into a record holding a scene ID, a name, point values, title IDs, a
 * discount and four groups of paired item ID and count lists. Load either parses every column at
 * once or, when DataProvider.IsDelayLoad is set, keeps the raw row and parses only the leading
 * SceneID, so GetId works straight away. Init later parses the remaining columns from that kept
 * row and then clears it. mIsInit records whether the full parse has been done, and the provider
 * class binds this row type to DataInstance.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ShenYuFengHaoBase : IDataUnit
    {
        public int SceneID; 
        public string Name; 
        public int Point; 
        public int MaxDayPoint; 
        public int SingleSeasionTitleId;
        public int DoubleSeasionTitleId;
        /// <summary>
        /// Each item group is two parallel lists filled in step, so index i of an ID list pairs
        /// with index i of its count list. After a full parse, Win, Lose and Second hold five pairs
        /// each and Score holds four.
        /// </summary>
        public List<int> WinItemIdList = new List<int>();
        public List<int> WinItemCountList = new List<int>();
        public List<int> LoseItemIdList = new List<int>();
        public List<int> LoseItemCountList = new List<int>();
        public List<int> ScoreItemIdList = new List<int>();
        public List<int> ScoreItemCountList = new List<int>();
        public int Discount; 
        public List<int> SecondItemIdList = new List<int>();
        public List<int> SecondItemCountList = new List<int>();

        /// <summary>
        /// The lists are appended to and never cleared, so parsing the same instance twice leaves
        /// duplicate entries; load each instance once.
        /// </summary>
        public void Load(string dataRow)
        {
        	if (DataProvider.IsDelayLoad)
        	{
        		this.dataRow = dataRow;
                // SceneID is the text before the first tab, so a row starting "12\t" gives 12. A
                // row with no tab makes IndexOf return -1 and Substring throw, and a non-numeric
                // first column makes int.Parse throw.
                SceneID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        	}
        	else
        	{
				// Columns are read by fixed position, so the row needs at least 45 tab-separated
				// fields or the array index throws; extra fields are ignored. Empty numeric cells
				// also throw in int.Parse.
				string[] arr = dataRow.Split('\t');
                SceneID = int.Parse(arr[0]);
                Name = arr[1];
                Point = int.Parse(arr[2]);
                MaxDayPoint = int.Parse(arr[3]);
                SingleSeasionTitleId = int.Parse(arr[4]);
                DoubleSeasionTitleId = int.Parse(arr[5]);
                // Columns 6 and 7 become the first win pair, 8 and 9 the second, and so on up to
                // 14 and 15 for the fifth.
                WinItemIdList.Add(int.Parse(arr[6]));
                WinItemCountList.Add(int.Parse(arr[7]));
                WinItemIdList.Add(int.Parse(arr[8]));
                WinItemCountList.Add(int.Parse(arr[9]));
                WinItemIdList.Add(int.Parse(arr[10]));
                WinItemCountList.Add(int.Parse(arr[11]));
                WinItemIdList.Add(int.Parse(arr[12]));
                WinItemCountList.Add(int.Parse(arr[13]));
                WinItemIdList.Add(int.Parse(arr[14]));
                WinItemCountList.Add(int.Parse(arr[15]));
                LoseItemIdList.Add(int.Parse(arr[16]));
                LoseItemCountList.Add(int.Parse(arr[17]));
                LoseItemIdList.Add(int.Parse(arr[18]));
                LoseItemCountList.Add(int.Parse(arr[19]));
                LoseItemIdList.Add(int.Parse(arr[20]));
                LoseItemCountList.Add(int.Parse(arr[21]));
                LoseItemIdList.Add(int.Parse(arr[22]));
                LoseItemCountList.Add(int.Parse(arr[23]));
                LoseItemIdList.Add(int.Parse(arr[24]));
                LoseItemCountList.Add(int.Parse(arr[25]));
                ScoreItemIdList.Add(int.Parse(arr[26]));
                ScoreItemCountList.Add(int.Parse(arr[27]));
                ScoreItemIdList.Add(int.Parse(arr[28]));
                ScoreItemCountList.Add(int.Parse(arr[29]));
                ScoreItemIdList.Add(int.Parse(arr[30]));
                ScoreItemCountList.Add(int.Parse(arr[31]));
                ScoreItemIdList.Add(int.Parse(arr[32]));
                ScoreItemCountList.Add(int.Parse(arr[33]));
                // Discount sits in column 34, between the score pairs ending at 33 and the second
                // pairs starting at 35, so the column order here must match the table exactly.
                Discount = int.Parse(arr[34]);
                SecondItemIdList.Add(int.Parse(arr[35]));
                SecondItemCountList.Add(int.Parse(arr[36]));
                SecondItemIdList.Add(int.Parse(arr[37]));
                SecondItemCountList.Add(int.Parse(arr[38]));
                SecondItemIdList.Add(int.Parse(arr[39]));
                SecondItemCountList.Add(int.Parse(arr[40]));
                SecondItemIdList.Add(int.Parse(arr[41]));
                SecondItemCountList.Add(int.Parse(arr[42]));
                SecondItemIdList.Add(int.Parse(arr[43]));
                SecondItemCountList.Add(int.Parse(arr[44]));
                // This is set only after every column has parsed; if a parse throws first, the
                // flag stays false and the lists may be partly filled.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns SceneID, which both Load paths set, so the key is available even while the rest
        /// of the row is unparsed.
        /// </summary>
        public int GetId()
        {
            return this.SceneID;
        }
        
        /// <summary>
        /// Holds the raw row between a delayed Load and Init, and is empty otherwise.
        /// </summary>
        private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		/// <summary>
		/// Completes a delayed load by re-splitting the kept row and filling every field except
		/// SceneID, using the same column layout as the eager branch of Load. Because it clears
		/// dataRow at the end, it should run at most once per delayed Load, which mIsInit can
		/// track.
		/// </summary>
		private void Init()
		{
		    string[] arr = dataRow.Split('\t');
		    Name = arr[1];
            Point = int.Parse(arr[2]);
            MaxDayPoint = int.Parse(arr[3]);
            SingleSeasionTitleId = int.Parse(arr[4]);
            DoubleSeasionTitleId = int.Parse(arr[5]);
            WinItemIdList.Add(int.Parse(arr[6]));
            WinItemCountList.Add(int.Parse(arr[7]));
            WinItemIdList.Add(int.Parse(arr[8]));
            WinItemCountList.Add(int.Parse(arr[9]));
            WinItemIdList.Add(int.Parse(arr[10]));
            WinItemCountList.Add(int.Parse(arr[11]));
            WinItemIdList.Add(int.Parse(arr[12]));
            WinItemCountList.Add(int.Parse(arr[13]));
            WinItemIdList.Add(int.Parse(arr[14]));
            WinItemCountList.Add(int.Parse(arr[15]));
            LoseItemIdList.Add(int.Parse(arr[16]));
            LoseItemCountList.Add(int.Parse(arr[17]));
            LoseItemIdList.Add(int.Parse(arr[18]));
            LoseItemCountList.Add(int.Parse(arr[19]));
            LoseItemIdList.Add(int.Parse(arr[20]));
            LoseItemCountList.Add(int.Parse(arr[21]));
            LoseItemIdList.Add(int.Parse(arr[22]));
            LoseItemCountList.Add(int.Parse(arr[23]));
            LoseItemIdList.Add(int.Parse(arr[24]));
            LoseItemCountList.Add(int.Parse(arr[25]));
            ScoreItemIdList.Add(int.Parse(arr[26]));
            ScoreItemCountList.Add(int.Parse(arr[27]));
            ScoreItemIdList.Add(int.Parse(arr[28]));
            ScoreItemCountList.Add(int.Parse(arr[29]));
            ScoreItemIdList.Add(int.Parse(arr[30]));
            ScoreItemCountList.Add(int.Parse(arr[31]));
            ScoreItemIdList.Add(int.Parse(arr[32]));
            ScoreItemCountList.Add(int.Parse(arr[33]));
            Discount = int.Parse(arr[34]);
            SecondItemIdList.Add(int.Parse(arr[35]));
            SecondItemCountList.Add(int.Parse(arr[36]));
            SecondItemIdList.Add(int.Parse(arr[37]));
            SecondItemCountList.Add(int.Parse(arr[38]));
            SecondItemIdList.Add(int.Parse(arr[39]));
            SecondItemCountList.Add(int.Parse(arr[40]));
            SecondItemIdList.Add(int.Parse(arr[41]));
            SecondItemCountList.Add(int.Parse(arr[42]));
            SecondItemIdList.Add(int.Parse(arr[43]));
            SecondItemCountList.Add(int.Parse(arr[44]));
            mIsInit = true;
            // Drops the raw text once its values live in the fields, so the row is not held twice.
            dataRow = string.Empty;
		}
    }
    
    /// <summary>
    /// Adds no members; the behavior for this row type comes from DataInstance.
    /// </summary>
    public class Tab_ShenYuFengHaoBaseProvider : DataInstance<Tab_ShenYuFengHaoBase>
    {
    }
}
