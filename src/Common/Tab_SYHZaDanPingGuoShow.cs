/*
 * Turns one tab-separated text row into a record with an integer ID and three rows of paired ID
 * and count lists. Load either parses every column at once or, when DataProvider.IsDelayLoad is
 * set, keeps the raw text and parses only the ID. Init later splits the kept text, fills the six
 * lists and clears the text. Both paths read the same 43 columns in the same order, and GetId
 * returns the ID from either path.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
	/// <summary>
	/// Column layout: 0 is ID; 1–9 and 10–18 fill the first row's lists; 19–23 and 24–28 fill the
	/// second row's; 29–35 and 36–42 fill the third row's. Each ID list gets as many entries as its
	/// Num list (9, 5 and 7), so position k in one has a same-position entry in the other.
	/// </summary>
	public class Tab_SYHZaDanPingGuoShow : IDataUnit
	{
				public int ID;
		public List<int> FirstRowIDList = new List<int>();
		public List<int> FirstRowNumList = new List<int>();
		public List<int> SecondRowIDList = new List<int>();
		public List<int> SecondRowNumList = new List<int>();
		public List<int> ThirdRowIDList = new List<int>();
		public List<int> ThirdRowNumList = new List<int>();

		/// <summary>
		/// Holds the raw row in delayed mode so Init can parse it; Init empties it once parsing is
		/// done.
		/// </summary>
		private string dataRow =string.Empty;
		/// <summary>
		/// Turns true once the lists have been filled by either path.
		/// </summary>
		private bool mIsInit = false;
        public void Load(string dataRow)
        {
			// In delayed mode only the text before the first tab is parsed. For "12\t3\t..."
			// IndexOf gives 2, Substring(0, 2) is "12" and ID becomes 12. A row with no tab makes
			// IndexOf return -1, and Substring then throws.
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				// Full parse: a missing column throws IndexOutOfRangeException and a non-integer
				// cell makes int.Parse throw, so a row needs at least 43 integer columns. Any
				// extra columns are ignored.
				string[] sArray = dataRow.Split('\t');
				ID = int.Parse(sArray[0]);	
				FirstRowIDList.Add(int.Parse(sArray[1]));	
				FirstRowIDList.Add(int.Parse(sArray[2]));	
				FirstRowIDList.Add(int.Parse(sArray[3]));	
				FirstRowIDList.Add(int.Parse(sArray[4]));	
				FirstRowIDList.Add(int.Parse(sArray[5]));	
				FirstRowIDList.Add(int.Parse(sArray[6]));	
				FirstRowIDList.Add(int.Parse(sArray[7]));	
				FirstRowIDList.Add(int.Parse(sArray[8]));	
				FirstRowIDList.Add(int.Parse(sArray[9]));	
				FirstRowNumList.Add(int.Parse(sArray[10]));	
				FirstRowNumList.Add(int.Parse(sArray[11]));	
				FirstRowNumList.Add(int.Parse(sArray[12]));	
				FirstRowNumList.Add(int.Parse(sArray[13]));	
				FirstRowNumList.Add(int.Parse(sArray[14]));	
				FirstRowNumList.Add(int.Parse(sArray[15]));	
				FirstRowNumList.Add(int.Parse(sArray[16]));	
				FirstRowNumList.Add(int.Parse(sArray[17]));	
				FirstRowNumList.Add(int.Parse(sArray[18]));	
				SecondRowIDList.Add(int.Parse(sArray[19]));	
				SecondRowIDList.Add(int.Parse(sArray[20]));	
				SecondRowIDList.Add(int.Parse(sArray[21]));	
				SecondRowIDList.Add(int.Parse(sArray[22]));	
				SecondRowIDList.Add(int.Parse(sArray[23]));	
				SecondRowNumList.Add(int.Parse(sArray[24]));	
				SecondRowNumList.Add(int.Parse(sArray[25]));	
				SecondRowNumList.Add(int.Parse(sArray[26]));	
				SecondRowNumList.Add(int.Parse(sArray[27]));	
				SecondRowNumList.Add(int.Parse(sArray[28]));	
				ThirdRowIDList.Add(int.Parse(sArray[29]));	
				ThirdRowIDList.Add(int.Parse(sArray[30]));	
				ThirdRowIDList.Add(int.Parse(sArray[31]));	
				ThirdRowIDList.Add(int.Parse(sArray[32]));	
				ThirdRowIDList.Add(int.Parse(sArray[33]));	
				ThirdRowIDList.Add(int.Parse(sArray[34]));	
				ThirdRowIDList.Add(int.Parse(sArray[35]));	
				ThirdRowNumList.Add(int.Parse(sArray[36]));	
				ThirdRowNumList.Add(int.Parse(sArray[37]));	
				ThirdRowNumList.Add(int.Parse(sArray[38]));	
				ThirdRowNumList.Add(int.Parse(sArray[39]));	
				ThirdRowNumList.Add(int.Parse(sArray[40]));	
				ThirdRowNumList.Add(int.Parse(sArray[41]));	
				ThirdRowNumList.Add(int.Parse(sArray[42]));	
				// Reached only after every column has parsed; an exception above leaves this false
				// with the lists partly filled.
				mIsInit = true;
			}
        }

        public int GetId()
        {
            return ID;
        }
		
		/// <summary>
		/// Finishes a delayed load from the kept row, reading columns 1–42 exactly as the full
		/// parse does. Column 0 is skipped because Load already set ID. The lists are only appended
		/// to, so they hold 9, 9, 5, 5, 7 and 7 entries only if they were empty before the call.
		/// </summary>
		private void Init()
		{
			string[] sArray = dataRow.Split('\t');
				FirstRowIDList.Add(int.Parse(sArray[1]));	
				FirstRowIDList.Add(int.Parse(sArray[2]));	
				FirstRowIDList.Add(int.Parse(sArray[3]));	
				FirstRowIDList.Add(int.Parse(sArray[4]));	
				FirstRowIDList.Add(int.Parse(sArray[5]));	
				FirstRowIDList.Add(int.Parse(sArray[6]));	
				FirstRowIDList.Add(int.Parse(sArray[7]));	
				FirstRowIDList.Add(int.Parse(sArray[8]));	
				FirstRowIDList.Add(int.Parse(sArray[9]));	
				FirstRowNumList.Add(int.Parse(sArray[10]));	
				FirstRowNumList.Add(int.Parse(sArray[11]));	
				FirstRowNumList.Add(int.Parse(sArray[12]));	
				FirstRowNumList.Add(int.Parse(sArray[13]));	
				FirstRowNumList.Add(int.Parse(sArray[14]));	
				FirstRowNumList.Add(int.Parse(sArray[15]));	
				FirstRowNumList.Add(int.Parse(sArray[16]));	
				FirstRowNumList.Add(int.Parse(sArray[17]));	
				FirstRowNumList.Add(int.Parse(sArray[18]));	
				SecondRowIDList.Add(int.Parse(sArray[19]));	
				SecondRowIDList.Add(int.Parse(sArray[20]));	
				SecondRowIDList.Add(int.Parse(sArray[21]));	
				SecondRowIDList.Add(int.Parse(sArray[22]));	
				SecondRowIDList.Add(int.Parse(sArray[23]));	
				SecondRowNumList.Add(int.Parse(sArray[24]));	
				SecondRowNumList.Add(int.Parse(sArray[25]));	
				SecondRowNumList.Add(int.Parse(sArray[26]));	
				SecondRowNumList.Add(int.Parse(sArray[27]));	
				SecondRowNumList.Add(int.Parse(sArray[28]));	
				ThirdRowIDList.Add(int.Parse(sArray[29]));	
				ThirdRowIDList.Add(int.Parse(sArray[30]));	
				ThirdRowIDList.Add(int.Parse(sArray[31]));	
				ThirdRowIDList.Add(int.Parse(sArray[32]));	
				ThirdRowIDList.Add(int.Parse(sArray[33]));	
				ThirdRowIDList.Add(int.Parse(sArray[34]));	
				ThirdRowIDList.Add(int.Parse(sArray[35]));	
				ThirdRowNumList.Add(int.Parse(sArray[36]));	
				ThirdRowNumList.Add(int.Parse(sArray[37]));	
				ThirdRowNumList.Add(int.Parse(sArray[38]));	
				ThirdRowNumList.Add(int.Parse(sArray[39]));	
				ThirdRowNumList.Add(int.Parse(sArray[40]));	
				ThirdRowNumList.Add(int.Parse(sArray[41]));	
				ThirdRowNumList.Add(int.Parse(sArray[42]));	
			mIsInit = true;
			// Drops the raw text after parsing. A second Init would split an empty string into one
			// element and throw on sArray[1].
			dataRow = string.Empty;
		}
    }
}
