/*
 * Holds one tab-separated table row of an Id and two integer columns, parsed all at once by Load
 * or, when DataProvider.IsDelayLoad is set, with only the Id parsed and the rest kept as text for
 * Init.
 */
using System;
namespace Shark
{
	public class Tab_MissionOperationNum : IDataUnit
	{
		public int Id;
		public int OperationType;
		public int OperationCount;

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
				OperationType = int.Parse(data[1]);
				OperationCount = int.Parse(data[2]);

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
			OperationType = int.Parse(data[1]);
			OperationCount = int.Parse(data[2]);

			mIsInit = true;
			dataRow = string.Empty;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
