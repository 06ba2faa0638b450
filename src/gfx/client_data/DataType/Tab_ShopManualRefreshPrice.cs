/*
 * Parses a 22-column tab-separated row into an ID, a PriceType and two parallel ten-entry lists,
 * CountMaxList and PriceList. Under DataProvider.IsDelayLoad, Load reads only the ID and leaves
 * the rest to Init, which keeps the same column order; otherwise Load parses every column at once.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_ShopManualRefreshPrice : IDataUnit
    {        
        public int ID;
        
        public List<int> CountMaxList = new List<int>();
        
        public int PriceType;
        
        public List<int> PriceList = new List<int>();
        				
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] data = dataRow.Split('\t');
				ID = int.Parse(data[0]);
				// The first CountMax/Price pair is split by PriceType: count at column 1, price at
				// column 3, with PriceType at column 2 between them.
				CountMaxList.Add(int.Parse(data[1]));
				PriceType = int.Parse(data[2]);
				PriceList.Add(int.Parse(data[3]));
// From here the pairs are adjacent: for index i from 1 to 9, CountMaxList reads column 2i + 2 and
// PriceList column 2i + 3, so index 1 uses columns 4 and 5 and index 9 uses 20 and 21.
CountMaxList.Add(int.Parse(data[4]));
PriceList.Add(int.Parse(data[5]));
CountMaxList.Add(int.Parse(data[6]));
PriceList.Add(int.Parse(data[7]));
CountMaxList.Add(int.Parse(data[8]));
PriceList.Add(int.Parse(data[9]));
CountMaxList.Add(int.Parse(data[10]));
PriceList.Add(int.Parse(data[11]));
CountMaxList.Add(int.Parse(data[12]));
PriceList.Add(int.Parse(data[13]));
CountMaxList.Add(int.Parse(data[14]));
PriceList.Add(int.Parse(data[15]));
CountMaxList.Add(int.Parse(data[16]));
PriceList.Add(int.Parse(data[17]));
CountMaxList.Add(int.Parse(data[18]));
PriceList.Add(int.Parse(data[19]));
CountMaxList.Add(int.Parse(data[20]));
PriceList.Add(int.Parse(data[21]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] data = dataRow.Split('\t');
			// Must keep the same interleaving, including PriceType at column 2, or the two lists
			// would no longer line up by index.
			CountMaxList.Add(int.Parse(data[1]));
PriceType = int.Parse(data[2]);
PriceList.Add(int.Parse(data[3]));
CountMaxList.Add(int.Parse(data[4]));
PriceList.Add(int.Parse(data[5]));
CountMaxList.Add(int.Parse(data[6]));
PriceList.Add(int.Parse(data[7]));
CountMaxList.Add(int.Parse(data[8]));
PriceList.Add(int.Parse(data[9]));
CountMaxList.Add(int.Parse(data[10]));
PriceList.Add(int.Parse(data[11]));
CountMaxList.Add(int.Parse(data[12]));
PriceList.Add(int.Parse(data[13]));
CountMaxList.Add(int.Parse(data[14]));
PriceList.Add(int.Parse(data[15]));
CountMaxList.Add(int.Parse(data[16]));
PriceList.Add(int.Parse(data[17]));
CountMaxList.Add(int.Parse(data[18]));
PriceList.Add(int.Parse(data[19]));
CountMaxList.Add(int.Parse(data[20]));
PriceList.Add(int.Parse(data[21]));
			mIsInit = true;
			dataRow = string.Empty;
		}
    }
	
	public class Tab_ShopManualRefreshPriceProvider : DataInstance<Tab_ShopManualRefreshPrice>
	{
		public Tab_ShopManualRefreshPriceProvider()
		{
		}
	}
}
