/*
 * Parses a tab-separated row of 16 columns into a VIP record made of a title, several integer IDs
 * and two pairs of model values. When DataProvider.IsDelayLoad is set, Load reads only the ID and
 * Init parses the rest from the saved row; otherwise everything is parsed at once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
	public class Tab_VIPPower : IDataUnit
	{
 		public int ID;
		public int Exp;
		public string VIPTitle;
		public int StartStrID;
		public int EndStrID;
		public int NoStartStrID;
		public int NoEndStrID;
		public int ImpactId;
		public int TitleId;
		public int ActivateStartStrID;
		public int ActivateEndStrID;
		public List<int> ShowModelList = new List<int>();
		public List<int> ModelTypeList = new List<int>();
		public int RMBID;

	
		/// <summary>
		/// Rows need at least 16 fields. Columns 11 to 14 alternate between ShowModelList and
		/// ModelTypeList, so ShowModelList[1] is column 13 and ModelTypeList[1] is column 14.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Takes the integer before the first tab; a row with no tab throws from Substring.
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf ('\t')));
            }
			else
			{
				string[] fields = dataRow.Split('\t');
				this.ID = int.Parse(fields[0]);
				this.Exp = int.Parse(fields[1]);
				this.VIPTitle = fields[2];
				this.StartStrID = int.Parse(fields[3]);
				this.EndStrID = int.Parse(fields[4]);
				this.NoStartStrID = int.Parse(fields[5]);
				this.NoEndStrID = int.Parse(fields[6]);
				this.ImpactId = int.Parse(fields[7]);
				this.TitleId = int.Parse(fields[8]);
				this.ActivateStartStrID = int.Parse(fields[9]);
				this.ActivateEndStrID = int.Parse(fields[10]);
				this.ShowModelList.Add(int.Parse(fields[11]));
				this.ModelTypeList.Add(int.Parse(fields[12]));
				this.ShowModelList.Add(int.Parse(fields[13]));
				this.ModelTypeList.Add(int.Parse(fields[14]));
				this.RMBID = int.Parse(fields[15]);

                mIsInit = true;
            }
		}

		public int GetId()
		{
			return this.ID;
		}

		private string dataRow = string.Empty;

		private bool mIsInit = false;
		/// <summary>
		/// Repeats the eager parse for every field but ID, then sets mIsInit and empties dataRow so
		/// the raw text is no longer held.
		/// </summary>
		private void Init()
		{
			string[] fields = dataRow.Split('\t');
			this.Exp = int.Parse(fields[1]);
			this.VIPTitle = fields[2];
			this.StartStrID = int.Parse(fields[3]);
			this.EndStrID = int.Parse(fields[4]);
			this.NoStartStrID = int.Parse(fields[5]);
			this.NoEndStrID = int.Parse(fields[6]);
			this.ImpactId = int.Parse(fields[7]);
			this.TitleId = int.Parse(fields[8]);
			this.ActivateStartStrID = int.Parse(fields[9]);
			this.ActivateEndStrID = int.Parse(fields[10]);
			this.ShowModelList.Add(int.Parse(fields[11]));
			this.ModelTypeList.Add(int.Parse(fields[12]));
			this.ShowModelList.Add(int.Parse(fields[13]));
			this.ModelTypeList.Add(int.Parse(fields[14]));
			this.RMBID = int.Parse(fields[15]);

			mIsInit = true;
			this.dataRow = string.Empty;
		}
		
	}
	
	
	
	
	

}
