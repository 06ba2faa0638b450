/*
 * Parses a six-column tab-separated row into an ID, a name, an icon and three integer settings. It
 * follows the same two-step scheme as the other table rows: Load parses eagerly, or, under
 * DataProvider.IsDelayLoad, reads only ID and leaves the rest to Init, which works from the kept
 * row.
 */
using System;

namespace Shark
{
    public class Tab_ShenZhiJingBase : IDataUnit
    {
        public int ID; 
        public string Name; 
        public string Icon; 
        public int GrowLineType; 
        public int Position; 
        public int MaxLevel; 

        public void Load(string dataRow)
        {
        	if (DataProvider.IsDelayLoad)
        	{
        		this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        	}
        	else
        	{
				string[] arr = dataRow.Split('\t');
                ID = int.Parse(arr[0]);
                Name = arr[1];
                // Name and Icon are copied as raw strings with no trimming, so an empty cell stays
                // empty instead of failing the way the int.Parse columns do.
                Icon = arr[2];
                GrowLineType = int.Parse(arr[3]);
                Position = int.Parse(arr[4]);
                MaxLevel = int.Parse(arr[5]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.ID;
        }
        
        private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		private void Init()
		{
		    string[] arr = dataRow.Split('\t');
		    Name = arr[1];
            Icon = arr[2];
            GrowLineType = int.Parse(arr[3]);
            Position = int.Parse(arr[4]);
            MaxLevel = int.Parse(arr[5]);
            mIsInit = true;
            dataRow = string.Empty;
		}
    }
    
    public class Tab_ShenZhiJingBaseProvider : DataInstance<Tab_ShenZhiJingBase>
    {
    }
}
