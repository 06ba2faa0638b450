/*
 * Parses one tab-separated row into an Id, an integer FightRate, and float DamageMin and
 * DamageMax. Parsing happens eagerly, or, under DataProvider.IsDelayLoad, only Id is parsed until
 * Init reads the other three.
 */
using System;
using System.Globalization;
namespace Shark
{
	public class Tab_PowerSuppression : IDataUnit
	{
		public int Id;
		public int FightRate;
		public float DamageMin;
		public float DamageMax;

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
				FightRate = int.Parse(data[1]);
				// Damage bounds parse with the invariant culture, so a row value of 1.2 becomes
				// 1.2f under any machine locale.
				DamageMin = float.Parse(data[2], CultureInfo.InvariantCulture);
				DamageMax = float.Parse(data[3], CultureInfo.InvariantCulture);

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
			FightRate = int.Parse(data[1]);
			DamageMin = float.Parse(data[2], CultureInfo.InvariantCulture);
			DamageMax = float.Parse(data[3], CultureInfo.InvariantCulture);

			mIsInit = true;
			dataRow = string.Empty;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
