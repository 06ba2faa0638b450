/*
 * Parses one tab-separated row into an ID, two integer trigger fields and two text fields, either
 * all at once or, under DataProvider.IsDelayLoad, with only the ID parsed until Init runs.
 */
using System;
namespace Shark
{
	public class Tab_NPCGreetingCard : IDataUnit
	{
		public int ID;
		public int TriggerType;
		public int TriggerTime;
		public string Name;
		public string Content;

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
				TriggerType = int.Parse(data[1]);
				TriggerTime = int.Parse(data[2]);
				// Name and Content are taken verbatim, so a tab inside either text would shift the
				// columns after it.
				Name = data[3];
				Content = data[4];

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
			TriggerType = int.Parse(data[1]);
			TriggerTime = int.Parse(data[2]);
			Name = data[3];
			Content = data[4];

			mIsInit = true;
			dataRow = string.Empty;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
