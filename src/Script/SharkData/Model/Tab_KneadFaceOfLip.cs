/*
 * Turns one tab-separated row into lip settings: MenPai, Sex, an offset, X and Y limits, a
 * resource path and an icon, with no scale columns. When DataProvider.IsDelayLoad is set, Load
 * parses only Id and Init reads the rest; otherwise all 11 columns are read at once.
 */
using System;
using System.Globalization;

namespace Shark
{
	public class Tab_KneadFaceOfLip : IDataUnit
	{
		public int Id;
		public int MenPai;
		public int Sex;
		public float LipOffX;
		public float LipOffY;
		public float LipXLimitMin;
		public float LipXLimitMax;
		public float LipYLimitMin;
		public float LipYLimitMax;
		public string LipResPath;
		public string LipIcon;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Column layout: 1 MenPai, 2 Sex, 3–4 offset X/Y, 5–6 X min/max, 7–8 Y min/max, 9
				// resource path, 10 icon. Unlike the eye tables there is no scale pair, so every
				// later index is two lower.
				string[] array = dataRow.Split(new char[]{ '\t' });
				this.Id = int.Parse(array[0]);
				this.MenPai = int.Parse(array[1]);
				this.Sex = int.Parse(array[2]);
				// Floats use the invariant culture, so "0.5" is one half regardless of locale.
				this.LipOffX = float.Parse(array[3], CultureInfo.InvariantCulture);
				this.LipOffY = float.Parse(array[4], CultureInfo.InvariantCulture);
				this.LipXLimitMin = float.Parse(array[5], CultureInfo.InvariantCulture);
				this.LipXLimitMax = float.Parse(array[6], CultureInfo.InvariantCulture);
				this.LipYLimitMin = float.Parse(array[7], CultureInfo.InvariantCulture);
				this.LipYLimitMax = float.Parse(array[8], CultureInfo.InvariantCulture);
				this.LipResPath = array[9];
				this.LipIcon = array[10];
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
			this.MenPai = int.Parse(array[1]);
			this.Sex = int.Parse(array[2]);
			this.LipOffX = float.Parse(array[3], CultureInfo.InvariantCulture);
			this.LipOffY = float.Parse(array[4], CultureInfo.InvariantCulture);
			this.LipXLimitMin = float.Parse(array[5], CultureInfo.InvariantCulture);
			this.LipXLimitMax = float.Parse(array[6], CultureInfo.InvariantCulture);
			this.LipYLimitMin = float.Parse(array[7], CultureInfo.InvariantCulture);
			this.LipYLimitMax = float.Parse(array[8], CultureInfo.InvariantCulture);
			this.LipResPath = array[9];
			this.LipIcon = array[10];
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
