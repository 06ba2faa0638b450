/*
 * Holds one tab-separated row of five columns: an integer Id followed by four text fields copied
 * as they stand. When DataProvider.IsDelayLoad is set, Load keeps the raw row and parses only Id;
 * Init later fills the text fields from that row and then clears it.
 */
using System;


namespace Shark
{
    public class Tab_RebateChannelKey : IDataUnit
    {
        public int Id;
        public string ChannelId;
        public string appId;
        public string appKey;
        public string serverKey;

        public void Load(string dataRow)
        {
			if( DataProvider.IsDelayLoad) 
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf( '\t' )));
				return;
			}else
			{
		        string[] items = dataRow.Split('\t');

				Id = int.Parse( items[0]);
				ChannelId = items[1];
				appId = items[2];
				appKey = items[3];
				serverKey = items[4];
				mIsInit = true;
			}
        }

		public int GetId()
		{
			return Id;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		private void Init()
		{
			string[] items = dataRow.Split('\t');

			ChannelId = items[1];
			appId = items[2];
			appKey = items[3];
			serverKey = items[4];
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
