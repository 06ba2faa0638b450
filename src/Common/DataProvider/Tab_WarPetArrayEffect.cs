/*
 * Parses a row of at least three tab-separated fields into an Id, a Name and a PassiveSkillList
 * with one entry. It does this immediately or, under DataProvider.IsDelayLoad, reads the Id and
 * keeps the row for Init.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
	public class Tab_WarPetArrayEffect : IDataUnit
	{
 		public int Id;
		public string Name;
		public List<int> PassiveSkillList = new List<int>();

	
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
				this.PassiveSkillList.Add(int.Parse(fields[2]));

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
		/// Parses Name and the single passive skill from the saved row, then clears the row.
		/// </summary>
		private void Init()
		{
			string[] fields = dataRow.Split('\t');
			this.Name = fields[1];
			this.PassiveSkillList.Add(int.Parse(fields[2]));

			mIsInit = true;
			this.dataRow = string.Empty;
		}
		
	}
	
	
	
	
	

}
