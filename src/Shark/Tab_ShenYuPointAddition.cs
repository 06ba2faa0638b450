/*
 * Parses a four-column tab-separated row into ID, Count, ImpactID and AttrAdd. It does this all at
 * once in Load or, under DataProvider.IsDelayLoad, reads ID first; Init then fills the rest from
 * the kept row and clears it.
 */
using System;

namespace Shark
{
    public class Tab_ShenYuPointAddition : IDataUnit
    {
        public int ID; 
        public int Count; 
        public int ImpactID; 
        public int AttrAdd; 

        public void Load(string dataRow)
        {
        	if (DataProvider.IsDelayLoad)
        	{
        		this.dataRow = dataRow;
                // ID is the text before the first tab, so a row without a tab makes Substring
                // throw.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        	}
        	else
        	{
				string[] arr = dataRow.Split('\t');
                ID = int.Parse(arr[0]);
                Count = int.Parse(arr[1]);
                ImpactID = int.Parse(arr[2]);
                AttrAdd = int.Parse(arr[3]);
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
		    Count = int.Parse(arr[1]);
            ImpactID = int.Parse(arr[2]);
            AttrAdd = int.Parse(arr[3]);
            mIsInit = true;
            dataRow = string.Empty;
		}
    }
    
    public class Tab_ShenYuPointAdditionProvider : DataInstance<Tab_ShenYuPointAddition>
    {
    }
}
