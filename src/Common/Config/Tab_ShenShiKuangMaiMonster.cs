/*
 * Holds one tab-separated row with an ID and a fixed list of thirty role base ids. Load parses the
 * row immediately, or, when DataProvider.IsDelayLoad is set, keeps the raw text and parses only
 * ID. Init then reads columns 1 to 30 from that text into RoleBaseIdList and clears it. GetId
 * returns ID in both modes.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_ShenShiKuangMaiMonster : IDataUnit
    {
        public int ID;
		/// <summary>
		/// After a full parse this holds thirty entries in column order, so RoleBaseIdList[k] comes
		/// from column k+1; for example, index 0 is column 1 and index 29 is column 30.
		/// </summary>
		public List<int> RoleBaseIdList = new List<int >();

        public void Load(string dataRow)
        {
			if( DataProvider.IsDelayLoad) 
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf( '\t' )));
				return;
			}else
			{
		        // The row needs at least 31 columns. A shorter one throws IndexOutOfRangeException
		        // partway through, after some ids have already been appended. Columns past 30 are
		        // ignored.
		        string[] items = dataRow.Split('\t');

				ID = int.Parse( items[0]);
				// Every cell must hold an integer, since an empty cell makes int.Parse throw
				// FormatException, so unused slots in the table still need a number.
				RoleBaseIdList.Add(int.Parse( items[1]));
				RoleBaseIdList.Add(int.Parse( items[2]));
				RoleBaseIdList.Add(int.Parse( items[3]));
				RoleBaseIdList.Add(int.Parse( items[4]));
				RoleBaseIdList.Add(int.Parse( items[5]));
				RoleBaseIdList.Add(int.Parse( items[6]));
				RoleBaseIdList.Add(int.Parse( items[7]));
				RoleBaseIdList.Add(int.Parse( items[8]));
				RoleBaseIdList.Add(int.Parse( items[9]));
				RoleBaseIdList.Add(int.Parse( items[10]));
				RoleBaseIdList.Add(int.Parse( items[11]));
				RoleBaseIdList.Add(int.Parse( items[12]));
				RoleBaseIdList.Add(int.Parse( items[13]));
				RoleBaseIdList.Add(int.Parse( items[14]));
				RoleBaseIdList.Add(int.Parse( items[15]));
				RoleBaseIdList.Add(int.Parse( items[16]));
				RoleBaseIdList.Add(int.Parse( items[17]));
				RoleBaseIdList.Add(int.Parse( items[18]));
				RoleBaseIdList.Add(int.Parse( items[19]));
				RoleBaseIdList.Add(int.Parse( items[20]));
				RoleBaseIdList.Add(int.Parse( items[21]));
				RoleBaseIdList.Add(int.Parse( items[22]));
				RoleBaseIdList.Add(int.Parse( items[23]));
				RoleBaseIdList.Add(int.Parse( items[24]));
				RoleBaseIdList.Add(int.Parse( items[25]));
				RoleBaseIdList.Add(int.Parse( items[26]));
				RoleBaseIdList.Add(int.Parse( items[27]));
				RoleBaseIdList.Add(int.Parse( items[28]));
				RoleBaseIdList.Add(int.Parse( items[29]));
				RoleBaseIdList.Add(int.Parse( items[30]));
				mIsInit = true;
			}
        }

		public int GetId()
		{
			return ID;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		private void Init()
		{
			// Init appends rather than replaces, so RoleBaseIdList must still be empty when it
			// runs for the list to end with exactly thirty entries.
			string[] items = dataRow.Split('\t');

			RoleBaseIdList.Add(int.Parse( items[1]));
			RoleBaseIdList.Add(int.Parse( items[2]));
			RoleBaseIdList.Add(int.Parse( items[3]));
			RoleBaseIdList.Add(int.Parse( items[4]));
			RoleBaseIdList.Add(int.Parse( items[5]));
			RoleBaseIdList.Add(int.Parse( items[6]));
			RoleBaseIdList.Add(int.Parse( items[7]));
			RoleBaseIdList.Add(int.Parse( items[8]));
			RoleBaseIdList.Add(int.Parse( items[9]));
			RoleBaseIdList.Add(int.Parse( items[10]));
			RoleBaseIdList.Add(int.Parse( items[11]));
			RoleBaseIdList.Add(int.Parse( items[12]));
			RoleBaseIdList.Add(int.Parse( items[13]));
			RoleBaseIdList.Add(int.Parse( items[14]));
			RoleBaseIdList.Add(int.Parse( items[15]));
			RoleBaseIdList.Add(int.Parse( items[16]));
			RoleBaseIdList.Add(int.Parse( items[17]));
			RoleBaseIdList.Add(int.Parse( items[18]));
			RoleBaseIdList.Add(int.Parse( items[19]));
			RoleBaseIdList.Add(int.Parse( items[20]));
			RoleBaseIdList.Add(int.Parse( items[21]));
			RoleBaseIdList.Add(int.Parse( items[22]));
			RoleBaseIdList.Add(int.Parse( items[23]));
			RoleBaseIdList.Add(int.Parse( items[24]));
			RoleBaseIdList.Add(int.Parse( items[25]));
			RoleBaseIdList.Add(int.Parse( items[26]));
			RoleBaseIdList.Add(int.Parse( items[27]));
			RoleBaseIdList.Add(int.Parse( items[28]));
			RoleBaseIdList.Add(int.Parse( items[29]));
			RoleBaseIdList.Add(int.Parse( items[30]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
