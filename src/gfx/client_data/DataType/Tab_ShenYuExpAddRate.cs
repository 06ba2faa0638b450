/*
 * Parses a two-column tab-separated row into an ID and an integer ExpAddRate. With
 * DataProvider.IsDelayLoad set, Load keeps the row and reads only the ID, and Init later parses
 * column 1 and clears the kept row; otherwise Load parses both columns at once.
 */
using UnityEngine;

namespace Shark
{
    public class Tab_ShenYuExpAddRate : IDataUnit
    {        
        public int ID;
        
        public int ExpAddRate;
        				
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
				ExpAddRate = int.Parse(data[1]);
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
			ExpAddRate = int.Parse(data[1]);
			mIsInit = true;
			dataRow = string.Empty;
		}
    }
	
	public class Tab_ShenYuExpAddRateProvider : DataInstance<Tab_ShenYuExpAddRate>
	{
		public Tab_ShenYuExpAddRateProvider()
		{
		}
	}
}
