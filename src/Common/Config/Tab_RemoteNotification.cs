/*
 * Holds one tab-separated row of the notification table, turning two text flags into booleans and
 * copying the other text columns unchanged. Load parses everything at once unless
 * DataProvider.IsDelayLoad is set. In that case it keeps the row, parses only ID, and leaves the
 * other fields to Init.
 */
using System;


namespace Shark
{
    public class Tab_RemoteNotification : IDataUnit
    {
        public int ID;
        public string Name;
        public bool IsOpen;
        public bool IsPublic;
        public int TriggerType;
        public int TriggerTime;
        public string TriggerParam;
        public int TimeToLive;
        public string Notification;

        public void Load(string dataRow)
        {
			if( DataProvider.IsDelayLoad) 
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf( '\t' )));
				return;
			}else
			{
		        string[] items = dataRow.Split('\t');

				ID = int.Parse( items[0]);
				Name = items[1];
				// The column is upper-cased before the comparison, so "true" or "True" gives true,
				// while any other text, including "1" or an empty cell, gives false.
				IsOpen = (items[2].ToUpper().Equals("TRUE"))?true:false;
				IsPublic = (items[3].ToUpper().Equals("TRUE"))?true:false;
				TriggerType = int.Parse( items[4]);
				TriggerTime = int.Parse( items[5]);
				TriggerParam = items[6];
				TimeToLive = int.Parse( items[7]);
				Notification = items[8];
				mIsInit = true;
			}
        }

		public int GetId()
		{
			return ID;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		private void Init()
		{
			string[] items = dataRow.Split('\t');

			Name = items[1];
			IsOpen = (items[2].ToUpper().Equals("TRUE"))?true:false;
			IsPublic = (items[3].ToUpper().Equals("TRUE"))?true:false;
			TriggerType = int.Parse( items[4]);
			TriggerTime = int.Parse( items[5]);
			TriggerParam = items[6];
			TimeToLive = int.Parse( items[7]);
			Notification = items[8];
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
