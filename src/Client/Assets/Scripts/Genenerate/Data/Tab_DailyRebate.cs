/*
 * Turns a daily rebate row into a price range, three rates and three currency types. Eager loading
 * reads columns 0 to 8. Delayed loading reads only the ID and leaves columns 1 to 8 for Init,
 * which clears the stored row afterwards.
 */
using System;

namespace Shark
{
	/// <summary>
	/// 每日返利等级
	/// </summary>
	public class Tab_DailyRebate : IDataUnit
	{
		public int ID;						//ID
		/// <summary>
		/// PriceMin and PriceMax are parsed independently. Nothing here checks that PriceMin is no
		/// greater than PriceMax.
		/// </summary>
		public int PriceMin;						//价格档次Min
		public int PriceMax;						//价格档次Max
		/// <summary>
		/// Index i holds column 3 + i, and MoneyTypeList index i holds column 6 + i, so both lists
		/// line up by position.
		/// </summary>
		public System.Collections.Generic.List<int> RateList = new System.Collections.Generic.List<int>();		//每次领取的比例
		public System.Collections.Generic.List<int> MoneyTypeList = new System.Collections.Generic.List<int>();		//领取每次领取的消耗货币类型

			public void Load(string dataRow)
			{
                if (DataProvider.IsDelayLoad)
                {
                    this.dataRow = dataRow;
                    ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));                    
                }
                else
                {
                    // Each row needs at least 9 cells. An empty numeric cell throws
                    // FormatException.
                    string[] p = dataRow.Split('\t');
                    ID = Int32.Parse(p[0]);
                    PriceMin = Int32.Parse(p[1]);
                    PriceMax = Int32.Parse(p[2]);
                    RateList.Add(Int32.Parse(p[3]));
                    RateList.Add(Int32.Parse(p[4]));
                    RateList.Add(Int32.Parse(p[5]));
                    MoneyTypeList.Add(Int32.Parse(p[6]));
                    MoneyTypeList.Add(Int32.Parse(p[7]));
                    MoneyTypeList.Add(Int32.Parse(p[8]));
                    mIsInit = true;  
                }					
			}
            public int GetId()
            {
               return ID;
            }
           

			/// <summary>
			/// Parses columns 1 to 8 from the stored row and then empties it.
			/// </summary>
			private void Init()
			{

				string[] p = dataRow.Split('\t');
				PriceMin =	Int32.Parse(p[1]);
				PriceMax =	Int32.Parse(p[2]);
				RateList.Add(Int32.Parse(p[3]));
				RateList.Add(Int32.Parse(p[4]));
				RateList.Add(Int32.Parse(p[5]));
				MoneyTypeList.Add(Int32.Parse(p[6]));
				MoneyTypeList.Add(Int32.Parse(p[7]));
				MoneyTypeList.Add(Int32.Parse(p[8]));
				mIsInit = true;
				dataRow = String.Empty;
			}
            private String dataRow = String.Empty;
            private bool mIsInit = false;
	};
}
