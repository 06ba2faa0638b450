/*
 * Parses one tab-separated row into an integer ID, three six-entry model ID lists, a wing ID, a
 * mount ID and a two-entry list. Load parses all 23 columns at once unless
 * DataProvider.IsDelayLoad is set. In that case it keeps the text and reads only the ID, and Init
 * then splits the kept text, fills the remaining fields and discards the text.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
	public class Tab_TaoZhuangModel : IDataUnit
	{
				public int ID;
		public List<int> HairModelIDList = new List<int>();
		public List<int> WeaponModelIDList = new List<int>();
		public List<int> CharModelIDList = new List<int>();
		public int WingID;
		public int MountID;
		public List<int> PeiShiList = new List<int>();

		private string dataRow =string.Empty;
		private bool mIsInit = false;
        public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Delayed mode takes ID from the text before the first tab, so "305\t..." gives
				// 305. With no tab, Substring(0, -1) throws.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				// Columns 1–6, 7–12 and 13–18 go to the three model lists in order, 19 and 20 go
				// to WingID and MountID, and 21–22 go to PeiShiList. A row shorter than 23 columns
				// throws IndexOutOfRangeException.
				string[] sArray = dataRow.Split('\t');
				ID = int.Parse(sArray[0]);	
				HairModelIDList.Add(int.Parse(sArray[1]));	
				HairModelIDList.Add(int.Parse(sArray[2]));	
				HairModelIDList.Add(int.Parse(sArray[3]));	
				HairModelIDList.Add(int.Parse(sArray[4]));	
				HairModelIDList.Add(int.Parse(sArray[5]));	
				HairModelIDList.Add(int.Parse(sArray[6]));	
				WeaponModelIDList.Add(int.Parse(sArray[7]));	
				WeaponModelIDList.Add(int.Parse(sArray[8]));	
				WeaponModelIDList.Add(int.Parse(sArray[9]));	
				WeaponModelIDList.Add(int.Parse(sArray[10]));	
				WeaponModelIDList.Add(int.Parse(sArray[11]));	
				WeaponModelIDList.Add(int.Parse(sArray[12]));	
				CharModelIDList.Add(int.Parse(sArray[13]));	
				CharModelIDList.Add(int.Parse(sArray[14]));	
				CharModelIDList.Add(int.Parse(sArray[15]));	
				CharModelIDList.Add(int.Parse(sArray[16]));	
				CharModelIDList.Add(int.Parse(sArray[17]));	
				CharModelIDList.Add(int.Parse(sArray[18]));	
				WingID = int.Parse(sArray[19]);
				MountID = int.Parse(sArray[20]);
				PeiShiList.Add(int.Parse(sArray[21]));	
				PeiShiList.Add(int.Parse(sArray[22]));	
				mIsInit = true;
			}
        }

        public int GetId()
        {
            return ID;
        }
		
		/// <summary>
		/// Uses the same column mapping as the full parse except column 0. The lists are appended
		/// to, so each holds its fixed count only if it was empty before the call.
		/// </summary>
		private void Init()
		{
			string[] sArray = dataRow.Split('\t');
				HairModelIDList.Add(int.Parse(sArray[1]));	
				HairModelIDList.Add(int.Parse(sArray[2]));	
				HairModelIDList.Add(int.Parse(sArray[3]));	
				HairModelIDList.Add(int.Parse(sArray[4]));	
				HairModelIDList.Add(int.Parse(sArray[5]));	
				HairModelIDList.Add(int.Parse(sArray[6]));	
				WeaponModelIDList.Add(int.Parse(sArray[7]));	
				WeaponModelIDList.Add(int.Parse(sArray[8]));	
				WeaponModelIDList.Add(int.Parse(sArray[9]));	
				WeaponModelIDList.Add(int.Parse(sArray[10]));	
				WeaponModelIDList.Add(int.Parse(sArray[11]));	
				WeaponModelIDList.Add(int.Parse(sArray[12]));	
				CharModelIDList.Add(int.Parse(sArray[13]));	
				CharModelIDList.Add(int.Parse(sArray[14]));	
				CharModelIDList.Add(int.Parse(sArray[15]));	
				CharModelIDList.Add(int.Parse(sArray[16]));	
				CharModelIDList.Add(int.Parse(sArray[17]));	
				CharModelIDList.Add(int.Parse(sArray[18]));	
				WingID = int.Parse(sArray[19]);
				MountID = int.Parse(sArray[20]);
				PeiShiList.Add(int.Parse(sArray[21]));	
				PeiShiList.Add(int.Parse(sArray[22]));	
			mIsInit = true;
			// Releases the kept text once its values have been parsed into fields.
			dataRow = string.Empty;
		}
    }
}
