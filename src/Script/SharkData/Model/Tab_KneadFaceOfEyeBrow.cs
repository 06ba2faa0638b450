/*
 * Turns one tab-separated row into eyebrow settings keyed by Id, with MenPai and Sex integers,
 * offsets, scales, X and Y limits, a resource path and an icon. When DataProvider.IsDelayLoad is
 * set, Load parses only Id and Init reads the other 12 columns later; otherwise all 13 are read at
 * once with the same indices.
 */
using System;
using System.Globalization;

namespace Shark
{
	public class Tab_KneadFaceOfEyeBrow : IDataUnit
	{
		public int Id;
		public int MenPai;
		public int Sex;
		public float EyeBrowOffX;
		public float EyeBrowOffY;
		public float EyeBrowScaleX;
		public float EyeBrowScaleY;
		public float EyeBrowXLimitMin;
		public float EyeBrowXLimitMax;
		public float EyeBrowYLimitMin;
		public float EyeBrowYLimitMax;
		public string EyeBrowResPath;
		public string EyeBrowIcon;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Column layout matches the eye table: 1 MenPai, 2 Sex, 3–4 offset X/Y, 5–6 scale
				// X/Y, 7–8 X min/max, 9–10 Y min/max, 11 resource path, 12 icon.
				string[] array = dataRow.Split(new char[]{ '\t' });
				this.Id = int.Parse(array[0]);
				this.MenPai = int.Parse(array[1]);
				this.Sex = int.Parse(array[2]);
				// Floats use the invariant culture, so "0.5" is one half regardless of locale.
				this.EyeBrowOffX = float.Parse(array[3], CultureInfo.InvariantCulture);
				this.EyeBrowOffY = float.Parse(array[4], CultureInfo.InvariantCulture);
				this.EyeBrowScaleX = float.Parse(array[5], CultureInfo.InvariantCulture);
				this.EyeBrowScaleY = float.Parse(array[6], CultureInfo.InvariantCulture);
				// Limits are stored as read, and nothing here checks that a min is at most its
				// max.
				this.EyeBrowXLimitMin = float.Parse(array[7], CultureInfo.InvariantCulture);
				this.EyeBrowXLimitMax = float.Parse(array[8], CultureInfo.InvariantCulture);
				this.EyeBrowYLimitMin = float.Parse(array[9], CultureInfo.InvariantCulture);
				this.EyeBrowYLimitMax = float.Parse(array[10], CultureInfo.InvariantCulture);
				this.EyeBrowResPath = array[11];
				this.EyeBrowIcon = array[12];
				this.mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.Id;
		}
		/// <summary>
		/// Re-reads columns 1–12 with the eager branch's indices, then empties dataRow.
		/// </summary>
		private void Init()
		{
			string[] array = this.dataRow.Split(new char[]{ '\t' });
			this.MenPai = int.Parse(array[1]);
			this.Sex = int.Parse(array[2]);
			this.EyeBrowOffX = float.Parse(array[3], CultureInfo.InvariantCulture);
			this.EyeBrowOffY = float.Parse(array[4], CultureInfo.InvariantCulture);
			this.EyeBrowScaleX = float.Parse(array[5], CultureInfo.InvariantCulture);
			this.EyeBrowScaleY = float.Parse(array[6], CultureInfo.InvariantCulture);
			this.EyeBrowXLimitMin = float.Parse(array[7], CultureInfo.InvariantCulture);
			this.EyeBrowXLimitMax = float.Parse(array[8], CultureInfo.InvariantCulture);
			this.EyeBrowYLimitMin = float.Parse(array[9], CultureInfo.InvariantCulture);
			this.EyeBrowYLimitMax = float.Parse(array[10], CultureInfo.InvariantCulture);
			this.EyeBrowResPath = array[11];
			this.EyeBrowIcon = array[12];
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
