/*
 * Parses one tab-separated row of thirteen columns into shop fields, with columns 3 to 6 gathered
 * into ItemIDList. Under DataProvider.IsDelayLoad, Load keeps the raw row and reads only the ID,
 * and Init later parses columns 1 to 12 from the kept row and then empties it. Otherwise Load
 * parses everything immediately, in the same column order.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_SYHFestivalShopByStage : IDataUnit
    {        
        public int ID;
        
        public int LevelLimit;
        
        public int ShopId;
        
        public List<int> ItemIDList = new List<int>();
        
        public int ConsumNum;
        
        public int ConsumItemId;
        
        public int CountLimit;
        
        public int ConsumType;
        
        public int actType;
        
        public int ShopType;
        				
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
				LevelLimit = int.Parse(data[1]);
				ShopId = int.Parse(data[2]);
				// Columns 3 to 6 become ItemIDList entries 0 to 3 in column order; the list is
				// appended to, not cleared, so parsing the same row twice would leave eight
				// entries.
				ItemIDList.Add(int.Parse(data[3]));
ItemIDList.Add(int.Parse(data[4]));
ItemIDList.Add(int.Parse(data[5]));
ItemIDList.Add(int.Parse(data[6]));
				ConsumNum = int.Parse(data[7]);
				ConsumItemId = int.Parse(data[8]);
				CountLimit = int.Parse(data[9]);
				ConsumType = int.Parse(data[10]);
				actType = int.Parse(data[11]);
				ShopType = int.Parse(data[12]);
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}
		
		/// <summary>
		/// Relies on dataRow still holding the row from a delayed Load; after it clears dataRow,
		/// splitting again yields a single empty field and data[1] throws instead of re-parsing.
		/// </summary>
		private void Init()
		{
			string[] data = dataRow.Split('\t');
			LevelLimit = int.Parse(data[1]);
			ShopId = int.Parse(data[2]);
			ItemIDList.Add(int.Parse(data[3]));
ItemIDList.Add(int.Parse(data[4]));
ItemIDList.Add(int.Parse(data[5]));
ItemIDList.Add(int.Parse(data[6]));
			ConsumNum = int.Parse(data[7]);
			ConsumItemId = int.Parse(data[8]);
			CountLimit = int.Parse(data[9]);
			ConsumType = int.Parse(data[10]);
			actType = int.Parse(data[11]);
			ShopType = int.Parse(data[12]);
			mIsInit = true;
			dataRow = string.Empty;
		}
    }
	
	public class Tab_SYHFestivalShopByStageProvider : DataInstance<Tab_SYHFestivalShopByStage>
	{
		public Tab_SYHFestivalShopByStageProvider()
		{
		}
	}
}
