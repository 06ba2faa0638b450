/*
 * Turns one tab-separated table row into four integer fields. When DataProvider.IsDelayLoad is
 * set, Load keeps the raw row and parses only the leading ID, and Init parses columns 1 to 3 later
 * and then clears the kept row. Otherwise Load parses all four columns at once. The provider class
 * adds nothing to DataInstance.
 */
using UnityEngine;

namespace Shark
{
    public class Tab_SYHDropBoxFireWorks : IDataUnit
    {        
        public int ID;
        
        public int CommonDropBoxId;
        
        public int StartIndex;
        
        public int ItemId;
        				
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is the text before the first tab; a row with no tab makes IndexOf return
				// -1 and Substring throw.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] data = dataRow.Split('\t');
				ID = int.Parse(data[0]);
				CommonDropBoxId = int.Parse(data[1]);
				StartIndex = int.Parse(data[2]);
				ItemId = int.Parse(data[3]);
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
			CommonDropBoxId = int.Parse(data[1]);
			StartIndex = int.Parse(data[2]);
			ItemId = int.Parse(data[3]);
			mIsInit = true;
			dataRow = string.Empty;
		}
    }
	
	public class Tab_SYHDropBoxFireWorksProvider : DataInstance<Tab_SYHDropBoxFireWorks>
	{
		public Tab_SYHDropBoxFireWorksProvider()
		{
		}
	}
}
