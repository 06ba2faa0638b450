/*
 * Parses a 32-column tab-separated row into a pet record of three text columns, many integer IDs
 * and values, eight talent entries and four qualification entries. Load either parses everything
 * at once or, when DataProvider.IsDelayLoad is set, reads only the leading ID and keeps the raw
 * row for Init. Both parse paths index the same columns, so a layout change must be mirrored in
 * each.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
	public class Tab_WarPetBase : IDataUnit
	{
 		public int ID;
		public string Name;
		public string NameIcon;
		public string ItemIcon;
		public int FakeObjId;
		public int RankFakeObjID;
		public int CharSoulId;
		public int Quality;
		public int Generation;
		public int ItemId;
		public int ItemNum;
		public int MaxLevel;
		public int InheritMoney;
		public int ReleaseExp;
		public int PassiveSkilId;
		public int FixedTalent;
		public List<int> RandomTalentList = new List<int>();
		public List<int> QualificationsList = new List<int>();
		public int MaxQualifications;
		public int GetPathBaseId;
		public int EvolutionMap;
		public int GetPathStrId;

	
		/// <summary>
		/// At least 32 fields are required. Short rows throw IndexOutOfRangeException and
		/// non-numeric integer columns throw FormatException, while text columns 1 to 3 are stored
		/// as they are, including empty text.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the characters before the first tab are parsed, so a row that begins
				// "1001\t" gets ID 1001, and every other field keeps its default until Init runs.
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf ('\t')));
            }
			else
			{
				string[] fields = dataRow.Split('\t');
				this.ID = int.Parse(fields[0]);
				this.Name = fields[1];
				this.NameIcon = fields[2];
				this.ItemIcon = fields[3];
				this.FakeObjId = int.Parse(fields[4]);
				this.RankFakeObjID = int.Parse(fields[5]);
				this.CharSoulId = int.Parse(fields[6]);
				this.Quality = int.Parse(fields[7]);
				this.Generation = int.Parse(fields[8]);
				this.ItemId = int.Parse(fields[9]);
				this.ItemNum = int.Parse(fields[10]);
				this.MaxLevel = int.Parse(fields[11]);
				this.InheritMoney = int.Parse(fields[12]);
				this.ReleaseExp = int.Parse(fields[13]);
				this.PassiveSkilId = int.Parse(fields[14]);
				this.FixedTalent = int.Parse(fields[15]);
				// Columns 16 to 23 supply eight random talent values in order, so
				// RandomTalentList[i] is column 16 + i.
				this.RandomTalentList.Add(int.Parse(fields[16]));
				this.RandomTalentList.Add(int.Parse(fields[17]));
				this.RandomTalentList.Add(int.Parse(fields[18]));
				this.RandomTalentList.Add(int.Parse(fields[19]));
				this.RandomTalentList.Add(int.Parse(fields[20]));
				this.RandomTalentList.Add(int.Parse(fields[21]));
				this.RandomTalentList.Add(int.Parse(fields[22]));
				this.RandomTalentList.Add(int.Parse(fields[23]));
				// Columns 24 to 27 supply four qualification values, and MaxQualifications follows
				// in column 28.
				this.QualificationsList.Add(int.Parse(fields[24]));
				this.QualificationsList.Add(int.Parse(fields[25]));
				this.QualificationsList.Add(int.Parse(fields[26]));
				this.QualificationsList.Add(int.Parse(fields[27]));
				this.MaxQualifications = int.Parse(fields[28]);
				this.GetPathBaseId = int.Parse(fields[29]);
				this.EvolutionMap = int.Parse(fields[30]);
				this.GetPathStrId = int.Parse(fields[31]);

                mIsInit = true;
            }
		}

		public int GetId()
		{
			return this.ID;
		}

		/// <summary>
		/// Raw row stored by a delayed Load; Init empties it after parsing.
		/// </summary>
		private string dataRow = string.Empty;

		private bool mIsInit = false;
		/// <summary>
		/// Parses columns 1 to 31 from the stored row, leaving ID as Load set it, then sets mIsInit
		/// and clears dataRow. The talent and qualification lists are appended to, so they reach
		/// eight and four entries only if they start empty.
		/// </summary>
		private void Init()
		{
			string[] fields = dataRow.Split('\t');
			this.Name = fields[1];
			this.NameIcon = fields[2];
			this.ItemIcon = fields[3];
			this.FakeObjId = int.Parse(fields[4]);
			this.RankFakeObjID = int.Parse(fields[5]);
			this.CharSoulId = int.Parse(fields[6]);
			this.Quality = int.Parse(fields[7]);
			this.Generation = int.Parse(fields[8]);
			this.ItemId = int.Parse(fields[9]);
			this.ItemNum = int.Parse(fields[10]);
			this.MaxLevel = int.Parse(fields[11]);
			this.InheritMoney = int.Parse(fields[12]);
			this.ReleaseExp = int.Parse(fields[13]);
			this.PassiveSkilId = int.Parse(fields[14]);
			this.FixedTalent = int.Parse(fields[15]);
			this.RandomTalentList.Add(int.Parse(fields[16]));
			this.RandomTalentList.Add(int.Parse(fields[17]));
			this.RandomTalentList.Add(int.Parse(fields[18]));
			this.RandomTalentList.Add(int.Parse(fields[19]));
			this.RandomTalentList.Add(int.Parse(fields[20]));
			this.RandomTalentList.Add(int.Parse(fields[21]));
			this.RandomTalentList.Add(int.Parse(fields[22]));
			this.RandomTalentList.Add(int.Parse(fields[23]));
			this.QualificationsList.Add(int.Parse(fields[24]));
			this.QualificationsList.Add(int.Parse(fields[25]));
			this.QualificationsList.Add(int.Parse(fields[26]));
			this.QualificationsList.Add(int.Parse(fields[27]));
			this.MaxQualifications = int.Parse(fields[28]);
			this.GetPathBaseId = int.Parse(fields[29]);
			this.EvolutionMap = int.Parse(fields[30]);
			this.GetPathStrId = int.Parse(fields[31]);

			mIsInit = true;
			this.dataRow = string.Empty;
		}
		
	}
	
	
	
	
	

}
