/*
 * Parses a six-column tab-separated row into an Id and five integer fields: IncreaseRate, MinRate,
 * MaxRate, MailAttachItemId and MailAttachItemCount, in column order. Under
 * DataProvider.IsDelayLoad, Load keeps the row and reads only the Id, and Init later parses
 * columns 1 to 5.
 */
using UnityEngine;

namespace Shark
{
    public class Tab_StarWishBottleBase : IDataUnit
    {        
        public int Id;
        
        public int IncreaseRate;
        
        public int MinRate;
        
        public int MaxRate;
        
        public int MailAttachItemId;
        
        public int MailAttachItemCount;
        				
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
				IncreaseRate = int.Parse(data[1]);
				MinRate = int.Parse(data[2]);
				MaxRate = int.Parse(data[3]);
				MailAttachItemId = int.Parse(data[4]);
				MailAttachItemCount = int.Parse(data[5]);
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			string[] data = dataRow.Split('\t');
			IncreaseRate = int.Parse(data[1]);
			MinRate = int.Parse(data[2]);
			MaxRate = int.Parse(data[3]);
			MailAttachItemId = int.Parse(data[4]);
			MailAttachItemCount = int.Parse(data[5]);
			mIsInit = true;
			// Clearing dataRow means Init works only once; a second call splits an empty string
			// into one field and data[1] throws.
			dataRow = string.Empty;
		}
    }
	
	public class Tab_StarWishBottleBaseProvider : DataInstance<Tab_StarWishBottleBase>
	{
		public Tab_StarWishBottleBaseProvider()
		{
		}
	}
}
