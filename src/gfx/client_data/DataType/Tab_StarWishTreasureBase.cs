/*
 * Parses a nine-column tab-separated row into an Id and eight integer fields in column order.
 * DataProvider.IsDelayLoad decides whether Load parses everything at once or keeps the row and
 * reads only the Id, with Init parsing columns 1 to 8 later and then clearing the stored row.
 */
using UnityEngine;

namespace Shark
{
    public class Tab_StarWishTreasureBase : IDataUnit
    {        
        public int Id;
        
        public int HighDropBox;
        
        public int LowDropBox;
        
        public int LowTime;
        
        public int HighTime;
        
        public int BaseRandom;
        
        public int AddRandom;
        
        public int FixedDropBox;
        
        public int AnotherDropBox;
        				
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] data = dataRow.Split('\t');
				Id = int.Parse(data[0]);
				HighDropBox = int.Parse(data[1]);
				// The column order puts HighDropBox before LowDropBox but LowTime before HighTime;
				// the table and both parsing paths must keep this order.
				LowDropBox = int.Parse(data[2]);
				LowTime = int.Parse(data[3]);
				HighTime = int.Parse(data[4]);
				BaseRandom = int.Parse(data[5]);
				AddRandom = int.Parse(data[6]);
				FixedDropBox = int.Parse(data[7]);
				AnotherDropBox = int.Parse(data[8]);
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}
		
		/// <summary>
		/// Completes a delayed load from the stored row, skipping column 0 because Load already set
		/// Id, then empties dataRow so the row text is no longer kept.
		/// </summary>
		private void Init()
		{
			string[] data = dataRow.Split('\t');
			HighDropBox = int.Parse(data[1]);
			LowDropBox = int.Parse(data[2]);
			LowTime = int.Parse(data[3]);
			HighTime = int.Parse(data[4]);
			BaseRandom = int.Parse(data[5]);
			AddRandom = int.Parse(data[6]);
			FixedDropBox = int.Parse(data[7]);
			AnotherDropBox = int.Parse(data[8]);
			mIsInit = true;
			dataRow = string.Empty;
		}
    }
	
	public class Tab_StarWishTreasureBaseProvider : DataInstance<Tab_StarWishTreasureBase>
	{
		public Tab_StarWishTreasureBaseProvider()
		{
		}
	}
}
