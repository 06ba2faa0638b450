/*
 * Parses one tab-separated row into an ID, 64-bit MinAttack and MaxAttack bounds, and a float
 * rate. Parsing happens eagerly, or, under DataProvider.IsDelayLoad, only the ID is read until
 * Init fills the rest.
 */
using System;
using System.Globalization;
namespace Shark
{
	public class Tab_PVPAttackRate : IDataUnit
	{
		public int ID;
		public long MinAttack;
		public long MaxAttack;
		public float PVPAttackRate;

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
				MinAttack = long.Parse(data[1]);
				MaxAttack = long.Parse(data[2]);
				// The rate uses the invariant culture, so "1.5" parses to 1.5 under any machine
				// locale, while the long columns use the current culture.
				PVPAttackRate = float.Parse(data[3], CultureInfo.InvariantCulture);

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
			MinAttack = long.Parse(data[1]);
			MaxAttack = long.Parse(data[2]);
			PVPAttackRate = float.Parse(data[3], CultureInfo.InvariantCulture);

			mIsInit = true;
			dataRow = string.Empty;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
