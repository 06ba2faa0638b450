/*
 * Turns one tab-separated row of 35 columns into a face preset: MenPai, Sex, a face path and type,
 * 21 face values, a hair value, 5 makeup values, an icon and two description strings. When
 * DataProvider.IsDelayLoad is set, Load keeps the row and parses only Id, leaving Init to parse
 * columns 1–34; otherwise Load reads them all at once with the same indices. GetId returns Id in
 * either mode.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_KneadFaceOfPrefab : IDataUnit
	{
		public int Id;
		public int MenPai;
		public int Sex;
		public string FacePath;
		public int FaceType;
		public int HairValue;
		public string PrefabIcon;
		public string DescStr;
		public string SecondDescStr;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The row must contain a tab, or IndexOf returns -1 and Substring throws;
				// "12\t..." gives Id 12.
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// A row shorter than 35 columns throws IndexOutOfRangeException partway through,
				// after some list entries may already have been added.
				string[] array = dataRow.Split(new char[]{ '\t' });
				this.Id = int.Parse(array[0]);
				this.MenPai = int.Parse(array[1]);
				this.Sex = int.Parse(array[2]);
				this.FacePath = array[3];
				this.FaceType = int.Parse(array[4]);
				// Columns 5–25 fill FaceValueList in order with 21 entries: column 5 is index 0
				// and column 25 is index 20.
				this.FaceValueList.Add(int.Parse(array[5]));
				this.FaceValueList.Add(int.Parse(array[6]));
				this.FaceValueList.Add(int.Parse(array[7]));
				this.FaceValueList.Add(int.Parse(array[8]));
				this.FaceValueList.Add(int.Parse(array[9]));
				this.FaceValueList.Add(int.Parse(array[10]));
				this.FaceValueList.Add(int.Parse(array[11]));
				this.FaceValueList.Add(int.Parse(array[12]));
				this.FaceValueList.Add(int.Parse(array[13]));
				this.FaceValueList.Add(int.Parse(array[14]));
				this.FaceValueList.Add(int.Parse(array[15]));
				this.FaceValueList.Add(int.Parse(array[16]));
				this.FaceValueList.Add(int.Parse(array[17]));
				this.FaceValueList.Add(int.Parse(array[18]));
				this.FaceValueList.Add(int.Parse(array[19]));
				this.FaceValueList.Add(int.Parse(array[20]));
				this.FaceValueList.Add(int.Parse(array[21]));
				this.FaceValueList.Add(int.Parse(array[22]));
				this.FaceValueList.Add(int.Parse(array[23]));
				this.FaceValueList.Add(int.Parse(array[24]));
				this.FaceValueList.Add(int.Parse(array[25]));
				// HairValue sits between the two lists at column 26, so MakeUpValueList starts at
				// column 27.
				this.HairValue = int.Parse(array[26]);
				// Columns 27–31 give MakeUpValueList five entries, with column 27 at index 0.
				this.MakeUpValueList.Add(int.Parse(array[27]));
				this.MakeUpValueList.Add(int.Parse(array[28]));
				this.MakeUpValueList.Add(int.Parse(array[29]));
				this.MakeUpValueList.Add(int.Parse(array[30]));
				this.MakeUpValueList.Add(int.Parse(array[31]));
				// The last three columns are kept as raw strings.
				this.PrefabIcon = array[32];
				this.DescStr = array[33];
				this.SecondDescStr = array[34];
				this.mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.Id;
		}
		/// <summary>
		/// Re-parses columns 1–34 with the eager branch's indices, since Load already set Id, then
		/// clears dataRow.
		/// </summary>
		private void Init()
		{
			string[] array = this.dataRow.Split(new char[]{ '\t' });
			this.MenPai = int.Parse(array[1]);
			this.Sex = int.Parse(array[2]);
			this.FacePath = array[3];
			this.FaceType = int.Parse(array[4]);
			this.FaceValueList.Add(int.Parse(array[5]));
			this.FaceValueList.Add(int.Parse(array[6]));
			this.FaceValueList.Add(int.Parse(array[7]));
			this.FaceValueList.Add(int.Parse(array[8]));
			this.FaceValueList.Add(int.Parse(array[9]));
			this.FaceValueList.Add(int.Parse(array[10]));
			this.FaceValueList.Add(int.Parse(array[11]));
			this.FaceValueList.Add(int.Parse(array[12]));
			this.FaceValueList.Add(int.Parse(array[13]));
			this.FaceValueList.Add(int.Parse(array[14]));
			this.FaceValueList.Add(int.Parse(array[15]));
			this.FaceValueList.Add(int.Parse(array[16]));
			this.FaceValueList.Add(int.Parse(array[17]));
			this.FaceValueList.Add(int.Parse(array[18]));
			this.FaceValueList.Add(int.Parse(array[19]));
			this.FaceValueList.Add(int.Parse(array[20]));
			this.FaceValueList.Add(int.Parse(array[21]));
			this.FaceValueList.Add(int.Parse(array[22]));
			this.FaceValueList.Add(int.Parse(array[23]));
			this.FaceValueList.Add(int.Parse(array[24]));
			this.FaceValueList.Add(int.Parse(array[25]));
			this.HairValue = int.Parse(array[26]);
			this.MakeUpValueList.Add(int.Parse(array[27]));
			this.MakeUpValueList.Add(int.Parse(array[28]));
			this.MakeUpValueList.Add(int.Parse(array[29]));
			this.MakeUpValueList.Add(int.Parse(array[30]));
			this.MakeUpValueList.Add(int.Parse(array[31]));
			this.PrefabIcon = array[32];
			this.DescStr = array[33];
			this.SecondDescStr = array[34];
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
		/// <summary>
		/// Both lists start empty and this class only appends to them; each parse adds 21 and 5
		/// entries.
		/// </summary>
		public List<int> FaceValueList = new List<int>();
		public List<int> MakeUpValueList = new List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
