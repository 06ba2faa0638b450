/*
 * Parses one tab-separated row into an ID, a text Name, and integer DataID and Weight. Parsing
 * happens all at once, or, when DataProvider.IsDelayLoad is set, only ID is parsed until Init.
 */
using System;
namespace Shark
{
	public class Tab_PvpRobot : IDataUnit
	{
		public int ID;
		public string Name;
		public int DataID;
		public int Weight;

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
				// Name is stored as the raw column text, with no parsing or trimming.
				Name = data[1];
				DataID = int.Parse(data[2]);
				Weight = int.Parse(data[3]);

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
			Name = data[1];
			DataID = int.Parse(data[2]);
			Weight = int.Parse(data[3]);

			mIsInit = true;
			dataRow = string.Empty;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
