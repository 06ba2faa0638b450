/*
 * Parses an eight-column tab-separated row into Tab_ShouHuBase: an ID, two renewal prices, a panel
 * icon name, and model, effect and display object IDs. Load parses all of it, or under
 * DataProvider.IsDelayLoad only ID; Init later fills the rest from the kept row and clears it.
 */
using System;

namespace Shark
{
    public class Tab_ShouHuBase : IDataUnit
    {
        public int ID; 
        public int RenewNeedYuanBao; 
        public int RenewNeedBindYuanBao; 
        public string RenewPanelIcon; 
        public int CharModelId; 
        public int EffectId; 
        public int FakeObjId; 
        public int FakeObjRenewId; 

        public void Load(string dataRow)
        {
        	if (DataProvider.IsDelayLoad)
        	{
        		this.dataRow = dataRow;
                // Only ID is read here, taken from the text before the first tab.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        	}
        	else
        	{
				string[] arr = dataRow.Split('\t');
                ID = int.Parse(arr[0]);
                RenewNeedYuanBao = int.Parse(arr[1]);
                RenewNeedBindYuanBao = int.Parse(arr[2]);
                // RenewPanelIcon is the only string column and is copied as it is; the other seven
                // go through int.Parse and throw on empty or non-numeric text.
                RenewPanelIcon = arr[3];
                CharModelId = int.Parse(arr[4]);
                EffectId = int.Parse(arr[5]);
                FakeObjId = int.Parse(arr[6]);
                FakeObjRenewId = int.Parse(arr[7]);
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
		    RenewNeedYuanBao = int.Parse(arr[1]);
            RenewNeedBindYuanBao = int.Parse(arr[2]);
            RenewPanelIcon = arr[3];
            CharModelId = int.Parse(arr[4]);
            EffectId = int.Parse(arr[5]);
            FakeObjId = int.Parse(arr[6]);
            FakeObjRenewId = int.Parse(arr[7]);
            mIsInit = true;
            dataRow = string.Empty;
		}
    }
    
    public class Tab_ShouHuBaseProvider : DataInstance<Tab_ShouHuBase>
    {
    }
}
