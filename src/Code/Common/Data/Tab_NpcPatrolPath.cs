/*
 * Parses one tab-separated row into a path-point Id, an X/Z position, a wait time and the integers
 * PaoPao and NextId. Parsing happens all at once, or, under DataProvider.IsDelayLoad, only Id is
 * read until Init runs.
 */
using System;
using System.Globalization;
namespace Shark
{
	public class Tab_NpcPatrolPath : IDataUnit
	{
		public int Id;
		public float PosX;
		public float PosZ;
		public int WaitTime;
		public int PaoPao;
		public int NextId;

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
				// Positions parse with the invariant culture, so "3.5" reads as 3.5 whatever the
				// machine locale; the integer columns use the current culture.
				PosX = float.Parse(data[1], CultureInfo.InvariantCulture);
				PosZ = float.Parse(data[2], CultureInfo.InvariantCulture);
				WaitTime = int.Parse(data[3]);
				PaoPao = int.Parse(data[4]);
				NextId = int.Parse(data[5]);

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
			PosX = float.Parse(data[1], CultureInfo.InvariantCulture);
			PosZ = float.Parse(data[2], CultureInfo.InvariantCulture);
			WaitTime = int.Parse(data[3]);
			PaoPao = int.Parse(data[4]);
			NextId = int.Parse(data[5]);

			mIsInit = true;
			dataRow = string.Empty;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
