/*
 * Parses one tab-separated row into an ID and two 64-bit parameters, either all at once in Load
 * or, when DataProvider.IsDelayLoad is set, with the ID read first and the two long columns left
 * for Init.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
	public class Tab_MopUpExp : IDataUnit
	{
		public int ID;
		public List<long> ParamList = new List<long>();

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
				// Columns 1 and 2 become ParamList[0] and ParamList[1].
				ParamList.Add(long.Parse(data[1]));
				ParamList.Add(long.Parse(data[2]));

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
			ParamList.Add(long.Parse(data[1]));
			ParamList.Add(long.Parse(data[2]));

			mIsInit = true;
			dataRow = string.Empty;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
