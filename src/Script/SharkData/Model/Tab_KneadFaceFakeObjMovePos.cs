/*
 * Turns one tab-separated row into two transforms, a near one and a far one, each with a position
 * and a rotation stored as separate X/Y/Z floats. When DataProvider.IsDelayLoad is set, Load
 * parses only Id and Init reads the twelve float columns later; otherwise Load reads all 13
 * columns at once. Both paths use identical indices, so a column change must be made in both.
 */
using System;
using System.Globalization;

namespace Shark
{
	public class Tab_KneadFaceFakeObjMovePos : IDataUnit
	{
		public int Id;
		public float NearPosX;
		public float NearPosY;
		public float NearPosZ;
		public float NearRotateX;
		public float NearRotateY;
		public float NearRotateZ;
		public float FarPosX;
		public float FarPosY;
		public float FarPosZ;
		public float FarRotateX;
		public float FarRotateY;
		public float FarRotateZ;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Requires a tab in the row: without one, IndexOf returns -1 and Substring throws
				// ArgumentOutOfRangeException.
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Columns 1–3 hold the near position, 4–6 the near rotation, 7–9 the far position
				// and 10–12 the far rotation; a row shorter than 13 columns throws
				// IndexOutOfRangeException.
				string[] array = dataRow.Split(new char[]{ '\t' });
				this.Id = int.Parse(array[0]);
				// The invariant culture keeps '.' as the decimal separator, so "-0.25" reads as
				// -0.25 on any device locale.
				this.NearPosX = float.Parse(array[1], CultureInfo.InvariantCulture);
				this.NearPosY = float.Parse(array[2], CultureInfo.InvariantCulture);
				this.NearPosZ = float.Parse(array[3], CultureInfo.InvariantCulture);
				this.NearRotateX = float.Parse(array[4], CultureInfo.InvariantCulture);
				this.NearRotateY = float.Parse(array[5], CultureInfo.InvariantCulture);
				this.NearRotateZ = float.Parse(array[6], CultureInfo.InvariantCulture);
				this.FarPosX = float.Parse(array[7], CultureInfo.InvariantCulture);
				this.FarPosY = float.Parse(array[8], CultureInfo.InvariantCulture);
				this.FarPosZ = float.Parse(array[9], CultureInfo.InvariantCulture);
				this.FarRotateX = float.Parse(array[10], CultureInfo.InvariantCulture);
				this.FarRotateY = float.Parse(array[11], CultureInfo.InvariantCulture);
				this.FarRotateZ = float.Parse(array[12], CultureInfo.InvariantCulture);
				this.mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.Id;
		}
		/// <summary>
		/// Fills the same fields as the eager branch, then clears dataRow so the raw text is not
		/// kept once parsed.
		/// </summary>
		private void Init()
		{
			string[] array = this.dataRow.Split(new char[]{ '\t' });
			this.NearPosX = float.Parse(array[1], CultureInfo.InvariantCulture);
			this.NearPosY = float.Parse(array[2], CultureInfo.InvariantCulture);
			this.NearPosZ = float.Parse(array[3], CultureInfo.InvariantCulture);
			this.NearRotateX = float.Parse(array[4], CultureInfo.InvariantCulture);
			this.NearRotateY = float.Parse(array[5], CultureInfo.InvariantCulture);
			this.NearRotateZ = float.Parse(array[6], CultureInfo.InvariantCulture);
			this.FarPosX = float.Parse(array[7], CultureInfo.InvariantCulture);
			this.FarPosY = float.Parse(array[8], CultureInfo.InvariantCulture);
			this.FarPosZ = float.Parse(array[9], CultureInfo.InvariantCulture);
			this.FarRotateX = float.Parse(array[10], CultureInfo.InvariantCulture);
			this.FarRotateY = float.Parse(array[11], CultureInfo.InvariantCulture);
			this.FarRotateZ = float.Parse(array[12], CultureInfo.InvariantCulture);
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
