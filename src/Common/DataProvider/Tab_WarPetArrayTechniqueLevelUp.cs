/*
 * Parses a 13-column tab-separated row into a record holding an experience value, four attribute
 * IDs, four attribute values and three unlock item values. Under DataProvider.IsDelayLoad, Load
 * reads only the ID and Init parses the rest from the kept row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
	public class Tab_WarPetArrayTechniqueLevelUp : IDataUnit
	{
 		public int ID;
		public int PetExp;
		public List<int> AttrIdList = new List<int>();
		public List<int> AttrValList = new List<int>();
		public int UnLockItem;
		public int UnLockItemNum;
		public int UnLockItemIndex;

	
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf ('\t')));
            }
			else
			{
				string[] fields = dataRow.Split('\t');
				this.ID = int.Parse(fields[0]);
				this.PetExp = int.Parse(fields[1]);
				// The four IDs fill columns 2 to 5 and the four values fill columns 6 to 9 as
				// blocks, not alternating, so AttrIdList[i] and AttrValList[i] come from columns 2
				// + i and 6 + i.
				this.AttrIdList.Add(int.Parse(fields[2]));
				this.AttrIdList.Add(int.Parse(fields[3]));
				this.AttrIdList.Add(int.Parse(fields[4]));
				this.AttrIdList.Add(int.Parse(fields[5]));
				this.AttrValList.Add(int.Parse(fields[6]));
				this.AttrValList.Add(int.Parse(fields[7]));
				this.AttrValList.Add(int.Parse(fields[8]));
				this.AttrValList.Add(int.Parse(fields[9]));
				this.UnLockItem = int.Parse(fields[10]);
				this.UnLockItemNum = int.Parse(fields[11]);
				this.UnLockItemIndex = int.Parse(fields[12]);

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
		/// Fills everything but ID from the saved row, appending four entries to each attribute
		/// list, then flags the record and clears the row.
		/// </summary>
		private void Init()
		{
			string[] fields = dataRow.Split('\t');
			this.PetExp = int.Parse(fields[1]);
			this.AttrIdList.Add(int.Parse(fields[2]));
			this.AttrIdList.Add(int.Parse(fields[3]));
			this.AttrIdList.Add(int.Parse(fields[4]));
			this.AttrIdList.Add(int.Parse(fields[5]));
			this.AttrValList.Add(int.Parse(fields[6]));
			this.AttrValList.Add(int.Parse(fields[7]));
			this.AttrValList.Add(int.Parse(fields[8]));
			this.AttrValList.Add(int.Parse(fields[9]));
			this.UnLockItem = int.Parse(fields[10]);
			this.UnLockItemNum = int.Parse(fields[11]);
			this.UnLockItemIndex = int.Parse(fields[12]);

			mIsInit = true;
			this.dataRow = string.Empty;
		}
		
	}
	
	
	
	
	

}
