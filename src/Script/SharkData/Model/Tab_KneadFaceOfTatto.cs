/*
 * Turns one tab-separated row into tattoo settings: MenPai, Sex, a resource path, an offset, X and
 * Y limits, a scale and an icon. When DataProvider.IsDelayLoad is set, Load parses only Id and
 * defers the other 12 columns to Init; otherwise all 13 are read at once with the same indices.
 */
using System;
using System.Globalization;

namespace Shark
{
	public class Tab_KneadFaceOfTatto : IDataUnit
	{
		public int Id;
		public int MenPai;
		public int Sex;
		public string TattoResPath;
		public float TattoOffX;
		public float TattoOffY;
		public float TattoXLimitMin;
		public float TattoXLimitMax;
		public float TattoYLimitMin;
		public float TattoYLimitMax;
		public float TattoScaleX;
		public float TattoScaleY;
		public string TattoIcon;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// The layout differs from the eye tables: 3 resource path, 4–5 offset X/Y, 6–7 X
				// min/max, 8–9 Y min/max, 10–11 scale X/Y, 12 icon.
				string[] array = dataRow.Split(new char[]{ '\t' });
				this.Id = int.Parse(array[0]);
				this.MenPai = int.Parse(array[1]);
				this.Sex = int.Parse(array[2]);
				this.TattoResPath = array[3];
				// Floats use the invariant culture, so "1.25" parses the same on every device
				// locale.
				this.TattoOffX = float.Parse(array[4], CultureInfo.InvariantCulture);
				this.TattoOffY = float.Parse(array[5], CultureInfo.InvariantCulture);
				// Limits are stored as read, with no check on min/max ordering.
				this.TattoXLimitMin = float.Parse(array[6], CultureInfo.InvariantCulture);
				this.TattoXLimitMax = float.Parse(array[7], CultureInfo.InvariantCulture);
				this.TattoYLimitMin = float.Parse(array[8], CultureInfo.InvariantCulture);
				this.TattoYLimitMax = float.Parse(array[9], CultureInfo.InvariantCulture);
				this.TattoScaleX = float.Parse(array[10], CultureInfo.InvariantCulture);
				this.TattoScaleY = float.Parse(array[11], CultureInfo.InvariantCulture);
				this.TattoIcon = array[12];
				this.mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.Id;
		}
		/// <summary>
		/// Mirrors the eager branch from column 1 on, then empties dataRow.
		/// </summary>
		private void Init()
		{
			string[] array = this.dataRow.Split(new char[]{ '\t' });
			this.MenPai = int.Parse(array[1]);
			this.Sex = int.Parse(array[2]);
			this.TattoResPath = array[3];
			this.TattoOffX = float.Parse(array[4], CultureInfo.InvariantCulture);
			this.TattoOffY = float.Parse(array[5], CultureInfo.InvariantCulture);
			this.TattoXLimitMin = float.Parse(array[6], CultureInfo.InvariantCulture);
			this.TattoXLimitMax = float.Parse(array[7], CultureInfo.InvariantCulture);
			this.TattoYLimitMin = float.Parse(array[8], CultureInfo.InvariantCulture);
			this.TattoYLimitMax = float.Parse(array[9], CultureInfo.InvariantCulture);
			this.TattoScaleX = float.Parse(array[10], CultureInfo.InvariantCulture);
			this.TattoScaleY = float.Parse(array[11], CultureInfo.InvariantCulture);
			this.TattoIcon = array[12];
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
