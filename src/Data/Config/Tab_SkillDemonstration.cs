/*
 * Turns one tab-separated row of 13 columns into a demonstration record with these parts: an
 * effect id, one passive skill, six skill strings, a model id and an X, Y, Z position. Load either
 * parses everything immediately or, under DataProvider.IsDelayLoad, stores the row and parses only
 * the ID. Init then parses columns 1 to 12 from the stored row and empties it.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
	public class Tab_SkillDemonstration : IDataUnit
	{
		public int ID;
		public int EffectId;
		/// <summary>
		/// Receives a single value, parsed from column 2.
		/// </summary>
		public List<int> PassiveSkillList = new List<int>();
		/// <summary>
		/// Columns 3 to 8 are stored as raw strings without parsing, so a full row gives six
		/// entries, with empty strings for blank cells.
		/// </summary>
		public List<string> SkillList = new List<string>();
		public int CharModelId;
		public float PosX;
		public float PosY;
		public float PosZ;
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
				return;
			}
			
			string[] columns = dataRow.Split('\t');
			ID = int.Parse(columns[0]);
			EffectId = int.Parse(columns[1]);
			PassiveSkillList.Add(int.Parse(columns[2]));
			SkillList.Add(columns[3]);
			SkillList.Add(columns[4]);
			SkillList.Add(columns[5]);
			SkillList.Add(columns[6]);
			SkillList.Add(columns[7]);
			SkillList.Add(columns[8]);
			CharModelId = int.Parse(columns[9]);
			// Columns 10 to 12 form the position, parsed with the invariant culture so a dot is
			// the decimal separator on any system locale.
			PosX = float.Parse(columns[10], CultureInfo.InvariantCulture);
			PosY = float.Parse(columns[11], CultureInfo.InvariantCulture);
			PosZ = float.Parse(columns[12], CultureInfo.InvariantCulture);
			mIsInit = true;
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			EffectId = int.Parse(columns[1]);
			PassiveSkillList.Add(int.Parse(columns[2]));
			SkillList.Add(columns[3]);
			SkillList.Add(columns[4]);
			SkillList.Add(columns[5]);
			SkillList.Add(columns[6]);
			SkillList.Add(columns[7]);
			SkillList.Add(columns[8]);
			CharModelId = int.Parse(columns[9]);
			PosX = float.Parse(columns[10], CultureInfo.InvariantCulture);
			PosY = float.Parse(columns[11], CultureInfo.InvariantCulture);
			PosZ = float.Parse(columns[12], CultureInfo.InvariantCulture);
			mIsInit = true;
			dataRow = string.Empty;
		}
		
	}
}
