/*
 * Parses one tab-separated row into an Id, a Type, a 64-bit Threshold and three integer
 * parameters, either all at once in Load or, under DataProvider.IsDelayLoad, with only the Id read
 * up front and the rest deferred to Init.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
	public class Tab_MonitorBase : IDataUnit
	{
		public int Id;
		public int Type;
		public long Threshold;
		public List<int> ParamList = new List<int>();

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
				Type = int.Parse(data[1]);
				Threshold = long.Parse(data[2]);
				// Columns 3, 4 and 5 land at ParamList indexes 0, 1 and 2, so the list holds three
				// entries after a parse.
				ParamList.Add(int.Parse(data[3]));
				ParamList.Add(int.Parse(data[4]));
				ParamList.Add(int.Parse(data[5]));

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
			Type = int.Parse(data[1]);
			Threshold = long.Parse(data[2]);
			ParamList.Add(int.Parse(data[3]));
			ParamList.Add(int.Parse(data[4]));
			ParamList.Add(int.Parse(data[5]));

			mIsInit = true;
			dataRow = string.Empty;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
