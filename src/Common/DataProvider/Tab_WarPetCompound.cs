/*
 * Parses a 10-column tab-separated row into a record of a name, a quality, an item count, two box
 * IDs and four more integer IDs, with no list columns. When DataProvider.IsDelayLoad is set, Load
 * keeps the row and parses only the Id, leaving Init to fill the rest.
 */
using System;
using UnityEngine;

namespace Shark
{
	public class Tab_WarPetCompound : IDataUnit
	{
 		public int Id;
		public string Name;
		public int Quality;
		public int ItemCount;
		public int DroBoxId;
		public int DroBoxIdSecond;
		public int SkillTabTipStrId;
		public int TianFuTabTipStrId;
		public int SkillSubTabStrId;
		public int TianFuSubTabStrId;

	
		/// <summary>
		/// Rows need at least 10 fields. Column 1 is kept as text, and every other column must
		/// parse as an int.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf ('\t')));
            }
			else
			{
				string[] fields = dataRow.Split('\t');
				this.Id = int.Parse(fields[0]);
				this.Name = fields[1];
				this.Quality = int.Parse(fields[2]);
				this.ItemCount = int.Parse(fields[3]);
				this.DroBoxId = int.Parse(fields[4]);
				this.DroBoxIdSecond = int.Parse(fields[5]);
				this.SkillTabTipStrId = int.Parse(fields[6]);
				this.TianFuTabTipStrId = int.Parse(fields[7]);
				this.SkillSubTabStrId = int.Parse(fields[8]);
				this.TianFuSubTabStrId = int.Parse(fields[9]);

                mIsInit = true;
            }
		}

		public int GetId()
		{
			return this.Id;
		}

		private string dataRow = string.Empty;

		private bool mIsInit = false;
		/// <summary>
		/// Parses columns 1 to 9 of the saved row, then marks the record as initialised and clears
		/// the row.
		/// </summary>
		private void Init()
		{
			string[] fields = dataRow.Split('\t');
			this.Name = fields[1];
			this.Quality = int.Parse(fields[2]);
			this.ItemCount = int.Parse(fields[3]);
			this.DroBoxId = int.Parse(fields[4]);
			this.DroBoxIdSecond = int.Parse(fields[5]);
			this.SkillTabTipStrId = int.Parse(fields[6]);
			this.TianFuTabTipStrId = int.Parse(fields[7]);
			this.SkillSubTabStrId = int.Parse(fields[8]);
			this.TianFuSubTabStrId = int.Parse(fields[9]);

			mIsInit = true;
			this.dataRow = string.Empty;
		}
		
	}
	
	
	
	
	

}
