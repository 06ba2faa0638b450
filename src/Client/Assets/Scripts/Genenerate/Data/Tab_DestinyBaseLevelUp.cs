/*
 * Turns a level-up row into cost and attribute lists stored as parallel pairs. Columns alternate
 * between an id and its value: columns 1 to 4 give two cost pairs, and columns 5 to 14 give five
 * attribute pairs. Load fills the lists directly or, under DataProvider.IsDelayLoad, keeps the row
 * and parses only the Id, leaving the pairs to Init, which clears the row when done.
 */
using System;

namespace Shark
{
	/// <summary>
	/// 基命
	/// </summary>
	public class Tab_DestinyBaseLevelUp : IDataUnit
	{
		public int Id; 
		/// <summary>
		/// Each id is added right before its count in CostItemCountList, so both lists keep the
		/// same length and index i in one matches index i in the other.
		/// </summary>
		public System.Collections.Generic.List<int> CostItemIdList = new System.Collections.Generic.List<int>();		//消耗道具Id
		public System.Collections.Generic.List<int> CostItemCountList = new System.Collections.Generic.List<int>();		//消耗道具数量
		/// <summary>
		/// AttrIdList and AttrValueList are filled in the same alternating way, five pairs per
		/// parse.
		/// </summary>
		public System.Collections.Generic.List<int> AttrIdList = new System.Collections.Generic.List<int>();		//属性id
		public System.Collections.Generic.List<int> AttrValueList = new System.Collections.Generic.List<int>();		//属性值

			public void Load(string dataRow)
			{
                if (DataProvider.IsDelayLoad)
                {
                    this.dataRow = dataRow;
                    Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));                    
                }
                else
                {
                    string[] p = dataRow.Split('\t');
                    Id = Int32.Parse(p[0]);
                    // Example: "7\t100\t2\t101\t5\t..." gives CostItemIdList [100, 101] and
                    // CostItemCountList [2, 5].
                    CostItemIdList.Add(Int32.Parse(p[1]));
                    CostItemCountList.Add(Int32.Parse(p[2]));
                    CostItemIdList.Add(Int32.Parse(p[3]));
                    CostItemCountList.Add(Int32.Parse(p[4]));
                    // Attribute pairs start at column 5. The id is in an odd column and its value
                    // in the next even one, up to column 14.
                    AttrIdList.Add(Int32.Parse(p[5]));
                    AttrValueList.Add(Int32.Parse(p[6]));
                    AttrIdList.Add(Int32.Parse(p[7]));
                    AttrValueList.Add(Int32.Parse(p[8]));
                    AttrIdList.Add(Int32.Parse(p[9]));
                    AttrValueList.Add(Int32.Parse(p[10]));
                    AttrIdList.Add(Int32.Parse(p[11]));
                    AttrValueList.Add(Int32.Parse(p[12]));
                    AttrIdList.Add(Int32.Parse(p[13]));
                    AttrValueList.Add(Int32.Parse(p[14]));
                    mIsInit = true;  
                }					
			}
            public int GetId()
            {
               return Id;
            }
           

			/// <summary>
			/// Rebuilds the same pairs from the stored row in the same alternating order, then
			/// empties the row.
			/// </summary>
			private void Init()
			{

				string[] p = dataRow.Split('\t');
				CostItemIdList.Add(Int32.Parse(p[1]));
				CostItemCountList.Add(Int32.Parse(p[2]));
				CostItemIdList.Add(Int32.Parse(p[3]));
				CostItemCountList.Add(Int32.Parse(p[4]));
				AttrIdList.Add(Int32.Parse(p[5]));
				AttrValueList.Add(Int32.Parse(p[6]));
				AttrIdList.Add(Int32.Parse(p[7]));
				AttrValueList.Add(Int32.Parse(p[8]));
				AttrIdList.Add(Int32.Parse(p[9]));
				AttrValueList.Add(Int32.Parse(p[10]));
				AttrIdList.Add(Int32.Parse(p[11]));
				AttrValueList.Add(Int32.Parse(p[12]));
				AttrIdList.Add(Int32.Parse(p[13]));
				AttrValueList.Add(Int32.Parse(p[14]));
				mIsInit = true;
				dataRow = String.Empty;
			}
            private String dataRow = String.Empty;
            private bool mIsInit = false;
	};
}
