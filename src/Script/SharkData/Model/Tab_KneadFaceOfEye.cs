/*
 * Turns one tab-separated row into eye settings keyed by Id, with MenPai and Sex integers,
 * offsets, scales, X and Y limits, a resource path and an icon. When DataProvider.IsDelayLoad is
 * set, Load parses only Id and Init reads the other 12 columns later; otherwise all 13 are read at
 * once with the same indices.
 */
using System;
using System.Globalization;

namespace Shark
{
	public class Tab_KneadFaceOfEye : IDataUnit
	{
		public int Id;
		public int MenPai;
		public int Sex;
		public float EyeOffX;
		public float EyeOffY;
		public float EyeScaleX;
		public float EyeScaleY;
		public float EyeXLimitMin;
		public float EyeXLimitMax;
		public float EyeYLimitMin;
		public float EyeYLimitMax;
		public string EyeResPath;
		public string EyeIcon;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Column layout: 1 MenPai, 2 Sex, 3–4 offset X/Y, 5–6 scale X/Y, 7–8 X min/max,
				// 9–10 Y min/max, 11 resource path, 12 icon.
				string[] array = dataRow.Split(new char[]{ '\t' });
				this.Id = int.Parse(array[0]);
				this.MenPai = int.Parse(array[1]);
				this.Sex = int.Parse(array[2]);
				// Floats use the invariant culture, so "0.5" is one half regardless of locale.
				this.EyeOffX = float.Parse(array[3], CultureInfo.InvariantCulture);
				this.EyeOffY = float.Parse(array[4], CultureInfo.InvariantCulture);
				this.EyeScaleX = float.Parse(array[5], CultureInfo.InvariantCulture);
				this.EyeScaleY = float.Parse(array[6], CultureInfo.InvariantCulture);
				// Limits are stored as read, and nothing here checks that a min is at most its
				// max.
				this.EyeXLimitMin = float.Parse(array[7], CultureInfo.InvariantCulture);
				this.EyeXLimitMax = float.Parse(array[8], CultureInfo.InvariantCulture);
				this.EyeYLimitMin = float.Parse(array[9], CultureInfo.InvariantCulture);
				this.EyeYLimitMax = float.Parse(array[10], CultureInfo.InvariantCulture);
				this.EyeResPath = array[11];
				this.EyeIcon = array[12];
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
			this.EyeOffX = float.Parse(array[3], CultureInfo.InvariantCulture);
			this.EyeOffY = float.Parse(array[4], CultureInfo.InvariantCulture);
			this.EyeScaleX = float.Parse(array[5], CultureInfo.InvariantCulture);
			this.EyeScaleY = float.Parse(array[6], CultureInfo.InvariantCulture);
			this.EyeXLimitMin = float.Parse(array[7], CultureInfo.InvariantCulture);
			this.EyeXLimitMax = float.Parse(array[8], CultureInfo.InvariantCulture);
			this.EyeYLimitMin = float.Parse(array[9], CultureInfo.InvariantCulture);
			this.EyeYLimitMax = float.Parse(array[10], CultureInfo.InvariantCulture);
			this.EyeResPath = array[11];
			this.EyeIcon = array[12];
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
