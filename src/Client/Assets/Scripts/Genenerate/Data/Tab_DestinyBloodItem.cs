/*
 * Turns a blood item row into four attribute id/value pairs from columns 1 to 8 and a Max from
 * column 9. Load parses them at once, or, under DataProvider.IsDelayLoad, parses only the Id and
 * keeps the row for Init, which clears it afterwards.
 */
using System;

namespace Shark
{
	/// <summary>
	/// 血脉道具
	/// </summary>
	public class Tab_DestinyBloodItem : IDataUnit
	{
		public int Id;						//道具ID
		/// <summary>
		/// Index-aligned with AttrValueList. Column 1 pairs with column 2, column 3 with column 4,
		/// and so on. Example: "900\t11\t50\t12\t30\t..." gives AttrIDList [11, 12, ...] and
		/// AttrValueList [50, 30, ...].
		/// </summary>
		public System.Collections.Generic.List<int> AttrIDList = new System.Collections.Generic.List<int>();		//血脉道具属性ID
		public System.Collections.Generic.List<int> AttrValueList = new System.Collections.Generic.List<int>();		//血脉道具属性值
		/// <summary>
		/// Read from column 9, the last one, so a row needs at least 10 cells.
		/// </summary>
		public int Max;						//最大血脉

			public void Load(string dataRow)
			{
                if (DataProvider.IsDelayLoad)
                {
                    this.dataRow = dataRow;
                    // Example: "900\t11\t..." gives Id 900. The rest waits for Init.
                    Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));                    
                }
                else
                {
                    string[] p = dataRow.Split('\t');
                    Id = Int32.Parse(p[0]);
                    AttrIDList.Add(Int32.Parse(p[1]));
                    AttrValueList.Add(Int32.Parse(p[2]));
                    AttrIDList.Add(Int32.Parse(p[3]));
                    AttrValueList.Add(Int32.Parse(p[4]));
                    AttrIDList.Add(Int32.Parse(p[5]));
                    AttrValueList.Add(Int32.Parse(p[6]));
                    AttrIDList.Add(Int32.Parse(p[7]));
                    AttrValueList.Add(Int32.Parse(p[8]));
                    Max = Int32.Parse(p[9]);
                    mIsInit = true;  
                }					
			}
            public int GetId()
            {
               return Id;
            }
           

			/// <summary>
			/// Rebuilds the four pairs and Max from the stored row, then empties it.
			/// </summary>
			private void Init()
			{

				string[] p = dataRow.Split('\t');
				AttrIDList.Add(Int32.Parse(p[1]));
				AttrValueList.Add(Int32.Parse(p[2]));
				AttrIDList.Add(Int32.Parse(p[3]));
				AttrValueList.Add(Int32.Parse(p[4]));
				AttrIDList.Add(Int32.Parse(p[5]));
				AttrValueList.Add(Int32.Parse(p[6]));
				AttrIDList.Add(Int32.Parse(p[7]));
				AttrValueList.Add(Int32.Parse(p[8]));
				Max =	Int32.Parse(p[9]);
				mIsInit = true;
				dataRow = String.Empty;
			}
            private String dataRow = String.Empty;
            private bool mIsInit = false;
	};
}
