/*
 * Parses one tab-separated row into a VIP level record, either all at once or, when
 * DataProvider.IsDelayLoad is true, by reading only the ID and keeping the raw row for Init to
 * parse. Both paths read the same column layout, so a column change must be made in Load and Init
 * alike. The gift columns alternate between an ID and a count, which gives five parallel entries
 * in each gift list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
	public class Tab_VIPLevelPower : IDataUnit
	{
 		public int ID;
		public int Exp;
		public string VIPTitle;
		public int VIPStrID;
		public int ImpactId;
		public int TitleId;
		public int OriginalCost;
		public int RealCost;
		public List<int> EnjoyGiftIDList = new List<int>();
		public List<int> EnjoyGiftNumList = new List<int>();
		public int Cost;
		public List<int> DayGiftIDList = new List<int>();
		public List<int> DayGiftNumList = new List<int>();
		public int MFid;

	
		/// <summary>
		/// Rows need at least 30 tab-separated fields (indexes 0 to 29). Fewer fields throw
		/// IndexOutOfRangeException, a non-numeric integer column throws FormatException, and extra
		/// columns are ignored.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed, so "12\t500\t..." gives ID 12 and
				// leaves the other fields at their defaults. A row with no tab makes IndexOf
				// return -1, and Substring then throws.
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf ('\t')));
            }
			else
			{
				string[] fields = dataRow.Split('\t');
				this.ID = int.Parse(fields[0]);
				this.Exp = int.Parse(fields[1]);
				this.VIPTitle = fields[2];
				this.VIPStrID = int.Parse(fields[3]);
				this.ImpactId = int.Parse(fields[4]);
				this.TitleId = int.Parse(fields[5]);
				this.OriginalCost = int.Parse(fields[6]);
				this.RealCost = int.Parse(fields[7]);
				// Fields 8 to 17 alternate between gift ID and count, so EnjoyGiftIDList[i] comes
				// from field 8 + 2i and EnjoyGiftNumList[i] from field 9 + 2i; for i = 2 these are
				// fields 12 and 13.
				this.EnjoyGiftIDList.Add(int.Parse(fields[8]));
				this.EnjoyGiftNumList.Add(int.Parse(fields[9]));
				this.EnjoyGiftIDList.Add(int.Parse(fields[10]));
				this.EnjoyGiftNumList.Add(int.Parse(fields[11]));
				this.EnjoyGiftIDList.Add(int.Parse(fields[12]));
				this.EnjoyGiftNumList.Add(int.Parse(fields[13]));
				this.EnjoyGiftIDList.Add(int.Parse(fields[14]));
				this.EnjoyGiftNumList.Add(int.Parse(fields[15]));
				this.EnjoyGiftIDList.Add(int.Parse(fields[16]));
				this.EnjoyGiftNumList.Add(int.Parse(fields[17]));
				this.Cost = int.Parse(fields[18]);
				// The daily gifts use the same alternating layout: DayGiftIDList[i] comes from
				// field 19 + 2i and DayGiftNumList[i] from field 20 + 2i.
				this.DayGiftIDList.Add(int.Parse(fields[19]));
				this.DayGiftNumList.Add(int.Parse(fields[20]));
				this.DayGiftIDList.Add(int.Parse(fields[21]));
				this.DayGiftNumList.Add(int.Parse(fields[22]));
				this.DayGiftIDList.Add(int.Parse(fields[23]));
				this.DayGiftNumList.Add(int.Parse(fields[24]));
				this.DayGiftIDList.Add(int.Parse(fields[25]));
				this.DayGiftNumList.Add(int.Parse(fields[26]));
				this.DayGiftIDList.Add(int.Parse(fields[27]));
				this.DayGiftNumList.Add(int.Parse(fields[28]));
				this.MFid = int.Parse(fields[29]);

                mIsInit = true;
            }
		}

		public int GetId()
		{
			return this.ID;
		}

		/// <summary>
		/// Holds the raw row between a delayed Load and Init; it is empty otherwise.
		/// </summary>
		private string dataRow = string.Empty;

		private bool mIsInit = false;
		/// <summary>
		/// Fills every field except ID from the stored row, marks the record as initialised and
		/// empties dataRow. The lists are appended to, so they hold five entries each only if they
		/// start empty.
		/// </summary>
		private void Init()
		{
			string[] fields = dataRow.Split('\t');
			this.Exp = int.Parse(fields[1]);
			this.VIPTitle = fields[2];
			this.VIPStrID = int.Parse(fields[3]);
			this.ImpactId = int.Parse(fields[4]);
			this.TitleId = int.Parse(fields[5]);
			this.OriginalCost = int.Parse(fields[6]);
			this.RealCost = int.Parse(fields[7]);
			this.EnjoyGiftIDList.Add(int.Parse(fields[8]));
			this.EnjoyGiftNumList.Add(int.Parse(fields[9]));
			this.EnjoyGiftIDList.Add(int.Parse(fields[10]));
			this.EnjoyGiftNumList.Add(int.Parse(fields[11]));
			this.EnjoyGiftIDList.Add(int.Parse(fields[12]));
			this.EnjoyGiftNumList.Add(int.Parse(fields[13]));
			this.EnjoyGiftIDList.Add(int.Parse(fields[14]));
			this.EnjoyGiftNumList.Add(int.Parse(fields[15]));
			this.EnjoyGiftIDList.Add(int.Parse(fields[16]));
			this.EnjoyGiftNumList.Add(int.Parse(fields[17]));
			this.Cost = int.Parse(fields[18]);
			this.DayGiftIDList.Add(int.Parse(fields[19]));
			this.DayGiftNumList.Add(int.Parse(fields[20]));
			this.DayGiftIDList.Add(int.Parse(fields[21]));
			this.DayGiftNumList.Add(int.Parse(fields[22]));
			this.DayGiftIDList.Add(int.Parse(fields[23]));
			this.DayGiftNumList.Add(int.Parse(fields[24]));
			this.DayGiftIDList.Add(int.Parse(fields[25]));
			this.DayGiftNumList.Add(int.Parse(fields[26]));
			this.DayGiftIDList.Add(int.Parse(fields[27]));
			this.DayGiftNumList.Add(int.Parse(fields[28]));
			this.MFid = int.Parse(fields[29]);

			mIsInit = true;
			this.dataRow = string.Empty;
		}
		
	}
	
	
	
	
	

}
