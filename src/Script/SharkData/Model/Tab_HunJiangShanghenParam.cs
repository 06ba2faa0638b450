/*
 * Turns one tab-separated row into a record of two integer IDs, a position and a scale. When
 * DataProvider.IsDelayLoad is set, Load stores the row and parses only Id, leaving Init to fill
 * the rest; otherwise Load fills every field at once from the same column indices.
 */
using System;
using System.Globalization;

namespace Shark
{
	public class Tab_HunJiangShanghenParam : IDataUnit
	{
		public int Id;
		public int ShangZhenID;
		public int HunJIangID;
		public float PosX;
		public float PosY;
		public float PosZ;
		public float ScaleX;
		public float ScaleY;
		public float ScaleZ;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Needs 9 columns: 1–2 are the integer IDs, 3–5 the position X/Y/Z and 6–8 the
				// scale X/Y/Z; a shorter row throws IndexOutOfRangeException.
				string[] array = dataRow.Split(new char[]{ '\t' });
				this.Id = int.Parse(array[0]);
				this.ShangZhenID = int.Parse(array[1]);
				this.HunJIangID = int.Parse(array[2]);
				// Floats use the invariant culture, so "1.5" parses as 1.5 even where the device
				// locale writes decimals with a comma.
				this.PosX = float.Parse(array[3], CultureInfo.InvariantCulture);
				this.PosY = float.Parse(array[4], CultureInfo.InvariantCulture);
				this.PosZ = float.Parse(array[5], CultureInfo.InvariantCulture);
				this.ScaleX = float.Parse(array[6], CultureInfo.InvariantCulture);
				this.ScaleY = float.Parse(array[7], CultureInfo.InvariantCulture);
				this.ScaleZ = float.Parse(array[8], CultureInfo.InvariantCulture);
				this.mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.Id;
		}
		private void Init()
		{
			string[] array = this.dataRow.Split(new char[]{ '\t' });
			this.ShangZhenID = int.Parse(array[1]);
			this.HunJIangID = int.Parse(array[2]);
			this.PosX = float.Parse(array[3], CultureInfo.InvariantCulture);
			this.PosY = float.Parse(array[4], CultureInfo.InvariantCulture);
			this.PosZ = float.Parse(array[5], CultureInfo.InvariantCulture);
			this.ScaleX = float.Parse(array[6], CultureInfo.InvariantCulture);
			this.ScaleY = float.Parse(array[7], CultureInfo.InvariantCulture);
			this.ScaleZ = float.Parse(array[8], CultureInfo.InvariantCulture);
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
