/*
 * Parses a two-column tab-separated row into an integer Id and the raw text of ShieldStr. Under
 * DataProvider.IsDelayLoad, Load reads only the Id and Init fills ShieldStr from the kept row
 * later.
 */
using UnityEngine;

namespace Shark
{
    public class Tab_ShieldStrings : IDataUnit
    {        
        public int Id;
        
        public string ShieldStr;
        				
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
				// Taken verbatim with no trimming; any further tab in the row splits off text that
				// is then ignored.
				ShieldStr = data[1];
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
			ShieldStr = data[1];
			mIsInit = true;
			dataRow = string.Empty;
		}
    }
	
	public class Tab_ShieldStringsProvider : DataInstance<Tab_ShieldStrings>
	{
		public Tab_ShieldStringsProvider()
		{
		}
	}
}
