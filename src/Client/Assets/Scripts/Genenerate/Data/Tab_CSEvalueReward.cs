/*
 * Turns one tab-separated table row into a reward record with three item IDs, five drop IDs, five
 * experience IDs and one experience reward ID. Load works in one of two ways. Normally it splits
 * the row and fills every field at once. When DataProvider.IsDelayLoad is set, it reads only the
 * leading Id and keeps the raw text in dataRow, so that Init can parse columns 1 to 14 later and
 * then empty dataRow. The lists are appended to and never cleared, so each instance should be
 * filled from its row only once.
 */
using System;

namespace Shark
{
	/// <summary>
	/// 传送阵评价奖励
	/// </summary>
	public class Tab_CSEvalueReward : IDataUnit
	{
		/// <summary>
		/// Taken from column 0. In delayed mode it is the only field Load sets.
		/// </summary>
		public int Id; 
		/// <summary>
		/// Receives columns 1, 2 and 3 in that order, so index 0 is column 1.
		/// </summary>
		public System.Collections.Generic.List<int> ItemIDList = new System.Collections.Generic.List<int>();		//道具
		/// <summary>
		/// Receives columns 4 to 8, so index i holds column 4 + i.
		/// </summary>
		public System.Collections.Generic.List<int> DropIDList = new System.Collections.Generic.List<int>();		//掉落
		/// <summary>
		/// Receives columns 9 to 13, so index i holds column 9 + i.
		/// </summary>
		public System.Collections.Generic.List<int> kExpIDList = new System.Collections.Generic.List<int>();		//经验
		public int ExpRewardId;						//经验奖励

			public void Load(string dataRow)
			{
                if (DataProvider.IsDelayLoad)
                {
                    this.dataRow = dataRow;
                    // The ID is the text before the first tab. A row with no tab makes IndexOf
                    // return -1, and Substring then throws ArgumentOutOfRangeException.
                    Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));                    
                }
                else
                {
                    // Split keeps empty cells, so column positions stay fixed. An empty numeric
                    // cell reaches Int32.Parse and throws FormatException, and a row shorter than
                    // 15 cells throws at the first missing index.
                    string[] p = dataRow.Split('\t');
                    Id = Int32.Parse(p[0]);
                    ItemIDList.Add(Int32.Parse(p[1]));
                    ItemIDList.Add(Int32.Parse(p[2]));
                    ItemIDList.Add(Int32.Parse(p[3]));
                    DropIDList.Add(Int32.Parse(p[4]));
                    DropIDList.Add(Int32.Parse(p[5]));
                    DropIDList.Add(Int32.Parse(p[6]));
                    DropIDList.Add(Int32.Parse(p[7]));
                    DropIDList.Add(Int32.Parse(p[8]));
                    kExpIDList.Add(Int32.Parse(p[9]));
                    kExpIDList.Add(Int32.Parse(p[10]));
                    kExpIDList.Add(Int32.Parse(p[11]));
                    kExpIDList.Add(Int32.Parse(p[12]));
                    kExpIDList.Add(Int32.Parse(p[13]));
                    ExpRewardId = Int32.Parse(p[14]);
                    mIsInit = true;  
                }					
			}
            public int GetId()
            {
               return Id;
            }
           

			/// <summary>
			/// Parses columns 1 to 14 from the row kept by a delayed Load. Column 0 is skipped
			/// because Load already set Id.
			/// </summary>
			private void Init()
			{

				string[] p = dataRow.Split('\t');
				ItemIDList.Add(Int32.Parse(p[1]));
				ItemIDList.Add(Int32.Parse(p[2]));
				ItemIDList.Add(Int32.Parse(p[3]));
				DropIDList.Add(Int32.Parse(p[4]));
				DropIDList.Add(Int32.Parse(p[5]));
				DropIDList.Add(Int32.Parse(p[6]));
				DropIDList.Add(Int32.Parse(p[7]));
				DropIDList.Add(Int32.Parse(p[8]));
				kExpIDList.Add(Int32.Parse(p[9]));
				kExpIDList.Add(Int32.Parse(p[10]));
				kExpIDList.Add(Int32.Parse(p[11]));
				kExpIDList.Add(Int32.Parse(p[12]));
				kExpIDList.Add(Int32.Parse(p[13]));
				ExpRewardId =	Int32.Parse(p[14]);
				mIsInit = true;
				// Drops the kept row once every field is filled.
				dataRow = String.Empty;
			}
            private String dataRow = String.Empty;
            private bool mIsInit = false;
	};
}
