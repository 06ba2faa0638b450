/*
 * Parses one tab-separated row into an ID and a list of 33 integers taken in order from columns 1
 * through 33. When DataProvider.IsDelayLoad is set, Load parses only the ID and keeps the row so
 * that Init can fill the list; otherwise the list is filled immediately. Load's eager branch and
 * Init must stay in step with the column layout.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
	public class Tab_VIPLimit : IDataUnit
	{
 		public int ID;
		public List<int> VIPList = new List<int>();

	
		/// <summary>
		/// A row must have at least 34 tab-separated fields. Fewer fields throw
		/// IndexOutOfRangeException, and a non-integer column throws FormatException.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses only the text before the first tab, so "3\t0\t1..." sets ID to 3 and
				// leaves VIPList empty. A row without a tab makes Substring throw on the -1 index.
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf ('\t')));
            }
			else
			{
				string[] fields = dataRow.Split('\t');
				this.ID = int.Parse(fields[0]);
				// VIPList[i] is fields[i + 1], so VIPList[0] is column 1 and VIPList[32] is column
				// 33.
				this.VIPList.Add(int.Parse(fields[1]));
				this.VIPList.Add(int.Parse(fields[2]));
				this.VIPList.Add(int.Parse(fields[3]));
				this.VIPList.Add(int.Parse(fields[4]));
				this.VIPList.Add(int.Parse(fields[5]));
				this.VIPList.Add(int.Parse(fields[6]));
				this.VIPList.Add(int.Parse(fields[7]));
				this.VIPList.Add(int.Parse(fields[8]));
				this.VIPList.Add(int.Parse(fields[9]));
				this.VIPList.Add(int.Parse(fields[10]));
				this.VIPList.Add(int.Parse(fields[11]));
				this.VIPList.Add(int.Parse(fields[12]));
				this.VIPList.Add(int.Parse(fields[13]));
				this.VIPList.Add(int.Parse(fields[14]));
				this.VIPList.Add(int.Parse(fields[15]));
				this.VIPList.Add(int.Parse(fields[16]));
				this.VIPList.Add(int.Parse(fields[17]));
				this.VIPList.Add(int.Parse(fields[18]));
				this.VIPList.Add(int.Parse(fields[19]));
				this.VIPList.Add(int.Parse(fields[20]));
				this.VIPList.Add(int.Parse(fields[21]));
				this.VIPList.Add(int.Parse(fields[22]));
				this.VIPList.Add(int.Parse(fields[23]));
				this.VIPList.Add(int.Parse(fields[24]));
				this.VIPList.Add(int.Parse(fields[25]));
				this.VIPList.Add(int.Parse(fields[26]));
				this.VIPList.Add(int.Parse(fields[27]));
				this.VIPList.Add(int.Parse(fields[28]));
				this.VIPList.Add(int.Parse(fields[29]));
				this.VIPList.Add(int.Parse(fields[30]));
				this.VIPList.Add(int.Parse(fields[31]));
				this.VIPList.Add(int.Parse(fields[32]));
				this.VIPList.Add(int.Parse(fields[33]));

                mIsInit = true;
            }
		}

		public int GetId()
		{
			return this.ID;
		}

		/// <summary>
		/// Raw row kept by a delayed Load until Init parses it.
		/// </summary>
		private string dataRow = string.Empty;

		private bool mIsInit = false;
		/// <summary>
		/// Parses columns 1 to 33 of the stored row into VIPList, flags the record as initialised
		/// and clears the stored text. ID is not touched because Load already set it.
		/// </summary>
		private void Init()
		{
			string[] fields = dataRow.Split('\t');
			this.VIPList.Add(int.Parse(fields[1]));
			this.VIPList.Add(int.Parse(fields[2]));
			this.VIPList.Add(int.Parse(fields[3]));
			this.VIPList.Add(int.Parse(fields[4]));
			this.VIPList.Add(int.Parse(fields[5]));
			this.VIPList.Add(int.Parse(fields[6]));
			this.VIPList.Add(int.Parse(fields[7]));
			this.VIPList.Add(int.Parse(fields[8]));
			this.VIPList.Add(int.Parse(fields[9]));
			this.VIPList.Add(int.Parse(fields[10]));
			this.VIPList.Add(int.Parse(fields[11]));
			this.VIPList.Add(int.Parse(fields[12]));
			this.VIPList.Add(int.Parse(fields[13]));
			this.VIPList.Add(int.Parse(fields[14]));
			this.VIPList.Add(int.Parse(fields[15]));
			this.VIPList.Add(int.Parse(fields[16]));
			this.VIPList.Add(int.Parse(fields[17]));
			this.VIPList.Add(int.Parse(fields[18]));
			this.VIPList.Add(int.Parse(fields[19]));
			this.VIPList.Add(int.Parse(fields[20]));
			this.VIPList.Add(int.Parse(fields[21]));
			this.VIPList.Add(int.Parse(fields[22]));
			this.VIPList.Add(int.Parse(fields[23]));
			this.VIPList.Add(int.Parse(fields[24]));
			this.VIPList.Add(int.Parse(fields[25]));
			this.VIPList.Add(int.Parse(fields[26]));
			this.VIPList.Add(int.Parse(fields[27]));
			this.VIPList.Add(int.Parse(fields[28]));
			this.VIPList.Add(int.Parse(fields[29]));
			this.VIPList.Add(int.Parse(fields[30]));
			this.VIPList.Add(int.Parse(fields[31]));
			this.VIPList.Add(int.Parse(fields[32]));
			this.VIPList.Add(int.Parse(fields[33]));

			mIsInit = true;
			this.dataRow = string.Empty;
		}
		
	}
	
	
	
	
	

}
