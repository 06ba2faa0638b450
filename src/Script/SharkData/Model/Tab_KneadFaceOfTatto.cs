using System;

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
				string[] array = dataRow.Split(new char[]{ '\t' });
				this.Id = int.Parse(array[0]);
				this.MenPai = int.Parse(array[1]);
				this.Sex = int.Parse(array[2]);
				this.TattoResPath = array[3];
				this.TattoOffX = float.Parse(array[4]);
				this.TattoOffY = float.Parse(array[5]);
				this.TattoXLimitMin = float.Parse(array[6]);
				this.TattoXLimitMax = float.Parse(array[7]);
				this.TattoYLimitMin = float.Parse(array[8]);
				this.TattoYLimitMax = float.Parse(array[9]);
				this.TattoScaleX = float.Parse(array[10]);
				this.TattoScaleY = float.Parse(array[11]);
				this.TattoIcon = array[12];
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
			this.TattoResPath = array[3];
			this.TattoOffX = float.Parse(array[4]);
			this.TattoOffY = float.Parse(array[5]);
			this.TattoXLimitMin = float.Parse(array[6]);
			this.TattoXLimitMax = float.Parse(array[7]);
			this.TattoYLimitMin = float.Parse(array[8]);
			this.TattoYLimitMax = float.Parse(array[9]);
			this.TattoScaleX = float.Parse(array[10]);
			this.TattoScaleY = float.Parse(array[11]);
			this.TattoIcon = array[12];
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
