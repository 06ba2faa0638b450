/*
 * Reads a drop definition from one tab-separated row of at least 113 columns: three text remarks,
 * a type and notify id, two flags, one luck drop entry, twenty-four regular drop entries and five
 * coin settings. Each drop entry is spread across four parallel lists (drop type, item ID, drop
 * rate, count) that share one index per entry. Load parses the whole row at once unless
 * DataProvider.IsDelayLoad is set, in which case it keeps the row and reads only Id. Init later
 * parses the stored row with the same column map, marks the record initialised and frees the row.
 */
using System.Collections.Generic;
namespace Shark
{
	public class Tab_DropBox: IDataUnit
	{
		public int Id;
		
		/// <summary>
		/// Remar1k, Remar2k and Remar3k are columns 1 to 3, copied as raw strings without parsing.
		/// </summary>
		public string Remar1k;
		
		public string Remar2k;
		
		public string Remar3k;
		
		public int Type;
		
		public int NotifyId;
		
		/// <summary>
		/// SeeByAll and IsBind are true only when the upper-cased cell equals "TRUE". "true" and
		/// "True" count, while "1", "yes" or a blank give false rather than an error.
		/// </summary>
		public bool SeeByAll;
		
		public bool IsBind;
		
		/// <summary>
		/// The four Luck lists each get exactly one value, from columns 8 to 11, so index 0 is
		/// their only entry after one parse.
		/// </summary>
		public List<int> LuckDropType_List = new List<int>();
		
		public List<int> LuckItemID_List = new List<int>();
		
		public List<int> LuckItemDropRate_List = new List<int>();
		
		public List<int> LuckCount_List = new List<int>();
		
		/// <summary>
		/// DropType_List, ItemID_List, ItemDropRate_List and Count_List each end with 24 entries,
		/// and entry i of each list comes from the same group of four columns.
		/// </summary>
		public List<int> DropType_List = new List<int>();
		
		public List<int> ItemID_List = new List<int>();
		
		public List<int> ItemDropRate_List = new List<int>();
		
		public List<int> Count_List = new List<int>();
		
		/// <summary>
		/// The five coin fields come from columns 108 to 112, the last columns read, and are parsed
		/// as plain integers.
		/// </summary>
		public int CoinRate;
		
		public int CoinLow;
		
		public int CoinHigh;
		
		public int CoinShare;
		
		public int CoinType;
		
		/// <summary>
		/// Non-empty only between a delayed Load and Init.
		/// </summary>
		private string dataRow = string.Empty;
		
		/// <summary>
		/// Stays false after a delayed Load until Init completes, and is true after an eager Load.
		/// </summary>
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			// The flag is read on each call, so rows loaded while it is off are parsed fully even
			// if it is switched on later.
			if (DataProvider.IsDelayLoad) {
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed, e.g. "1001\t..." yields Id 1001.
				// The remaining columns are not checked until Init runs.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			// Splitting on tab keeps empty cells, so positions never shift. An empty numeric cell
			// still makes int.Parse throw, and a row shorter than 113 columns throws
			// IndexOutOfRangeException partway through.
			string[] temp = dataRow.Split('\t');
			Id = int.Parse(temp[0]);
			Remar1k = temp[1];
			Remar2k = temp[2];
			Remar3k = temp[3];
			Type = int.Parse(temp[4]);
			NotifyId = int.Parse(temp[5]);
			// Mapping the match to 1 or 0 and comparing with 0 yields exactly the Equals result.
			SeeByAll = (temp[6].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			IsBind = (temp[7].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			LuckDropType_List.Add(int.Parse(temp[8]));
			LuckItemID_List.Add(int.Parse(temp[9]));
			LuckItemDropRate_List.Add(int.Parse(temp[10]));
			LuckCount_List.Add(int.Parse(temp[11]));
			// Regular drops begin at column 12 in groups of four (type, item ID, rate, count), so
			// group i uses columns 12+4i to 15+4i. Group 1 reads columns 16 to 19, and group 23,
			// the last, reads 104 to 107.
			DropType_List.Add(int.Parse(temp[12]));
			ItemID_List.Add(int.Parse(temp[13]));
			ItemDropRate_List.Add(int.Parse(temp[14]));
			Count_List.Add(int.Parse(temp[15]));
			DropType_List.Add(int.Parse(temp[16]));
			ItemID_List.Add(int.Parse(temp[17]));
			ItemDropRate_List.Add(int.Parse(temp[18]));
			Count_List.Add(int.Parse(temp[19]));
			DropType_List.Add(int.Parse(temp[20]));
			ItemID_List.Add(int.Parse(temp[21]));
			ItemDropRate_List.Add(int.Parse(temp[22]));
			Count_List.Add(int.Parse(temp[23]));
			DropType_List.Add(int.Parse(temp[24]));
			ItemID_List.Add(int.Parse(temp[25]));
			ItemDropRate_List.Add(int.Parse(temp[26]));
			Count_List.Add(int.Parse(temp[27]));
			DropType_List.Add(int.Parse(temp[28]));
			ItemID_List.Add(int.Parse(temp[29]));
			ItemDropRate_List.Add(int.Parse(temp[30]));
			Count_List.Add(int.Parse(temp[31]));
			DropType_List.Add(int.Parse(temp[32]));
			ItemID_List.Add(int.Parse(temp[33]));
			ItemDropRate_List.Add(int.Parse(temp[34]));
			Count_List.Add(int.Parse(temp[35]));
			DropType_List.Add(int.Parse(temp[36]));
			ItemID_List.Add(int.Parse(temp[37]));
			ItemDropRate_List.Add(int.Parse(temp[38]));
			Count_List.Add(int.Parse(temp[39]));
			DropType_List.Add(int.Parse(temp[40]));
			ItemID_List.Add(int.Parse(temp[41]));
			ItemDropRate_List.Add(int.Parse(temp[42]));
			Count_List.Add(int.Parse(temp[43]));
			DropType_List.Add(int.Parse(temp[44]));
			ItemID_List.Add(int.Parse(temp[45]));
			ItemDropRate_List.Add(int.Parse(temp[46]));
			Count_List.Add(int.Parse(temp[47]));
			DropType_List.Add(int.Parse(temp[48]));
			ItemID_List.Add(int.Parse(temp[49]));
			ItemDropRate_List.Add(int.Parse(temp[50]));
			Count_List.Add(int.Parse(temp[51]));
			DropType_List.Add(int.Parse(temp[52]));
			ItemID_List.Add(int.Parse(temp[53]));
			ItemDropRate_List.Add(int.Parse(temp[54]));
			Count_List.Add(int.Parse(temp[55]));
			DropType_List.Add(int.Parse(temp[56]));
			ItemID_List.Add(int.Parse(temp[57]));
			ItemDropRate_List.Add(int.Parse(temp[58]));
			Count_List.Add(int.Parse(temp[59]));
			DropType_List.Add(int.Parse(temp[60]));
			ItemID_List.Add(int.Parse(temp[61]));
			ItemDropRate_List.Add(int.Parse(temp[62]));
			Count_List.Add(int.Parse(temp[63]));
			DropType_List.Add(int.Parse(temp[64]));
			ItemID_List.Add(int.Parse(temp[65]));
			ItemDropRate_List.Add(int.Parse(temp[66]));
			Count_List.Add(int.Parse(temp[67]));
			DropType_List.Add(int.Parse(temp[68]));
			ItemID_List.Add(int.Parse(temp[69]));
			ItemDropRate_List.Add(int.Parse(temp[70]));
			Count_List.Add(int.Parse(temp[71]));
			DropType_List.Add(int.Parse(temp[72]));
			ItemID_List.Add(int.Parse(temp[73]));
			ItemDropRate_List.Add(int.Parse(temp[74]));
			Count_List.Add(int.Parse(temp[75]));
			DropType_List.Add(int.Parse(temp[76]));
			ItemID_List.Add(int.Parse(temp[77]));
			ItemDropRate_List.Add(int.Parse(temp[78]));
			Count_List.Add(int.Parse(temp[79]));
			DropType_List.Add(int.Parse(temp[80]));
			ItemID_List.Add(int.Parse(temp[81]));
			ItemDropRate_List.Add(int.Parse(temp[82]));
			Count_List.Add(int.Parse(temp[83]));
			DropType_List.Add(int.Parse(temp[84]));
			ItemID_List.Add(int.Parse(temp[85]));
			ItemDropRate_List.Add(int.Parse(temp[86]));
			Count_List.Add(int.Parse(temp[87]));
			DropType_List.Add(int.Parse(temp[88]));
			ItemID_List.Add(int.Parse(temp[89]));
			ItemDropRate_List.Add(int.Parse(temp[90]));
			Count_List.Add(int.Parse(temp[91]));
			DropType_List.Add(int.Parse(temp[92]));
			ItemID_List.Add(int.Parse(temp[93]));
			ItemDropRate_List.Add(int.Parse(temp[94]));
			Count_List.Add(int.Parse(temp[95]));
			DropType_List.Add(int.Parse(temp[96]));
			ItemID_List.Add(int.Parse(temp[97]));
			ItemDropRate_List.Add(int.Parse(temp[98]));
			Count_List.Add(int.Parse(temp[99]));
			DropType_List.Add(int.Parse(temp[100]));
			ItemID_List.Add(int.Parse(temp[101]));
			ItemDropRate_List.Add(int.Parse(temp[102]));
			Count_List.Add(int.Parse(temp[103]));
			DropType_List.Add(int.Parse(temp[104]));
			ItemID_List.Add(int.Parse(temp[105]));
			ItemDropRate_List.Add(int.Parse(temp[106]));
			Count_List.Add(int.Parse(temp[107]));
			CoinRate = int.Parse(temp[108]);
			CoinLow = int.Parse(temp[109]);
			CoinHigh = int.Parse(temp[110]);
			CoinShare = int.Parse(temp[111]);
			CoinType = int.Parse(temp[112]);
			// Set only after every column has been parsed, so an exception leaves it false, with
			// the lists holding only the entries read before the failure.
			mIsInit = true;
		}

		/// <summary>
		/// Repeats the eager column map of Load for columns 1 to 112, omitting column 0 because the
		/// delayed Load already set Id. A layout change has to be made in both places.
		/// </summary>
		private void Init()
		{
			// Needs the row stored by a delayed Load. Once dataRow has been cleared, Split yields
			// a single empty field and temp[1] throws.
			string[] temp = dataRow.Split('\t');
			Remar1k = temp[1];
			Remar2k = temp[2];
			Remar3k = temp[3];
			Type = int.Parse(temp[4]);
			NotifyId = int.Parse(temp[5]);
			SeeByAll = (temp[6].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			IsBind = (temp[7].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			LuckDropType_List.Add(int.Parse(temp[8]));
			LuckItemID_List.Add(int.Parse(temp[9]));
			LuckItemDropRate_List.Add(int.Parse(temp[10]));
			LuckCount_List.Add(int.Parse(temp[11]));
			DropType_List.Add(int.Parse(temp[12]));
			ItemID_List.Add(int.Parse(temp[13]));
			ItemDropRate_List.Add(int.Parse(temp[14]));
			Count_List.Add(int.Parse(temp[15]));
			DropType_List.Add(int.Parse(temp[16]));
			ItemID_List.Add(int.Parse(temp[17]));
			ItemDropRate_List.Add(int.Parse(temp[18]));
			Count_List.Add(int.Parse(temp[19]));
			DropType_List.Add(int.Parse(temp[20]));
			ItemID_List.Add(int.Parse(temp[21]));
			ItemDropRate_List.Add(int.Parse(temp[22]));
			Count_List.Add(int.Parse(temp[23]));
			DropType_List.Add(int.Parse(temp[24]));
			ItemID_List.Add(int.Parse(temp[25]));
			ItemDropRate_List.Add(int.Parse(temp[26]));
			Count_List.Add(int.Parse(temp[27]));
			DropType_List.Add(int.Parse(temp[28]));
			ItemID_List.Add(int.Parse(temp[29]));
			ItemDropRate_List.Add(int.Parse(temp[30]));
			Count_List.Add(int.Parse(temp[31]));
			DropType_List.Add(int.Parse(temp[32]));
			ItemID_List.Add(int.Parse(temp[33]));
			ItemDropRate_List.Add(int.Parse(temp[34]));
			Count_List.Add(int.Parse(temp[35]));
			DropType_List.Add(int.Parse(temp[36]));
			ItemID_List.Add(int.Parse(temp[37]));
			ItemDropRate_List.Add(int.Parse(temp[38]));
			Count_List.Add(int.Parse(temp[39]));
			DropType_List.Add(int.Parse(temp[40]));
			ItemID_List.Add(int.Parse(temp[41]));
			ItemDropRate_List.Add(int.Parse(temp[42]));
			Count_List.Add(int.Parse(temp[43]));
			DropType_List.Add(int.Parse(temp[44]));
			ItemID_List.Add(int.Parse(temp[45]));
			ItemDropRate_List.Add(int.Parse(temp[46]));
			Count_List.Add(int.Parse(temp[47]));
			DropType_List.Add(int.Parse(temp[48]));
			ItemID_List.Add(int.Parse(temp[49]));
			ItemDropRate_List.Add(int.Parse(temp[50]));
			Count_List.Add(int.Parse(temp[51]));
			DropType_List.Add(int.Parse(temp[52]));
			ItemID_List.Add(int.Parse(temp[53]));
			ItemDropRate_List.Add(int.Parse(temp[54]));
			Count_List.Add(int.Parse(temp[55]));
			DropType_List.Add(int.Parse(temp[56]));
			ItemID_List.Add(int.Parse(temp[57]));
			ItemDropRate_List.Add(int.Parse(temp[58]));
			Count_List.Add(int.Parse(temp[59]));
			DropType_List.Add(int.Parse(temp[60]));
			ItemID_List.Add(int.Parse(temp[61]));
			ItemDropRate_List.Add(int.Parse(temp[62]));
			Count_List.Add(int.Parse(temp[63]));
			DropType_List.Add(int.Parse(temp[64]));
			ItemID_List.Add(int.Parse(temp[65]));
			ItemDropRate_List.Add(int.Parse(temp[66]));
			Count_List.Add(int.Parse(temp[67]));
			DropType_List.Add(int.Parse(temp[68]));
			ItemID_List.Add(int.Parse(temp[69]));
			ItemDropRate_List.Add(int.Parse(temp[70]));
			Count_List.Add(int.Parse(temp[71]));
			DropType_List.Add(int.Parse(temp[72]));
			ItemID_List.Add(int.Parse(temp[73]));
			ItemDropRate_List.Add(int.Parse(temp[74]));
			Count_List.Add(int.Parse(temp[75]));
			DropType_List.Add(int.Parse(temp[76]));
			ItemID_List.Add(int.Parse(temp[77]));
			ItemDropRate_List.Add(int.Parse(temp[78]));
			Count_List.Add(int.Parse(temp[79]));
			DropType_List.Add(int.Parse(temp[80]));
			ItemID_List.Add(int.Parse(temp[81]));
			ItemDropRate_List.Add(int.Parse(temp[82]));
			Count_List.Add(int.Parse(temp[83]));
			DropType_List.Add(int.Parse(temp[84]));
			ItemID_List.Add(int.Parse(temp[85]));
			ItemDropRate_List.Add(int.Parse(temp[86]));
			Count_List.Add(int.Parse(temp[87]));
			DropType_List.Add(int.Parse(temp[88]));
			ItemID_List.Add(int.Parse(temp[89]));
			ItemDropRate_List.Add(int.Parse(temp[90]));
			Count_List.Add(int.Parse(temp[91]));
			DropType_List.Add(int.Parse(temp[92]));
			ItemID_List.Add(int.Parse(temp[93]));
			ItemDropRate_List.Add(int.Parse(temp[94]));
			Count_List.Add(int.Parse(temp[95]));
			DropType_List.Add(int.Parse(temp[96]));
			ItemID_List.Add(int.Parse(temp[97]));
			ItemDropRate_List.Add(int.Parse(temp[98]));
			Count_List.Add(int.Parse(temp[99]));
			DropType_List.Add(int.Parse(temp[100]));
			ItemID_List.Add(int.Parse(temp[101]));
			ItemDropRate_List.Add(int.Parse(temp[102]));
			Count_List.Add(int.Parse(temp[103]));
			DropType_List.Add(int.Parse(temp[104]));
			ItemID_List.Add(int.Parse(temp[105]));
			ItemDropRate_List.Add(int.Parse(temp[106]));
			Count_List.Add(int.Parse(temp[107]));
			CoinRate = int.Parse(temp[108]);
			CoinLow = int.Parse(temp[109]);
			CoinHigh = int.Parse(temp[110]);
			CoinShare = int.Parse(temp[111]);
			CoinType = int.Parse(temp[112]);
			mIsInit = true;
			// Reset only after a full parse, so the raw text is kept if any column fails and is
			// released once the fields hold its values.
			dataRow = string.Empty;
		}
		
		/// <summary>
		/// Available right after Load in either mode, because both branches set Id first.
		/// </summary>
		public int GetId()
		{
			return Id;
		}
	}
	
	public class Tab_DropBoxProvider : DataInstance<Tab_DropBox>
	{
	}
}
