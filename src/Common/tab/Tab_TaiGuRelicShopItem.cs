/*
 * Parses one tab-separated row of a shop item table into public fields, either all at once or in
 * two stages. Load checks DataProvider.IsDelayLoad: when it is set, Load keeps the raw row and
 * parses only the ID, and the private Init later splits the kept row and fills every other field.
 * Otherwise Load fills everything immediately. Both paths read the same 55 columns in the same
 * order, so any column change must be made in both places.
 */
namespace Shark
{
	using System.Collections.Generic;
	public class Tab_TaiGuRelicShopItem : IDataUnit
	{
		public int ID;
		public int BinType;
		public int LevelLimit;
		public int PayLimit;
		public int MaxLevelLimit;
		public int MaxPayLimit;
		/// <summary>
		/// ItemIDList and ItemNumList are parallel. Entry i of each comes from columns 6+i and 9+i,
		/// so index 1 pairs column 7 with column 10.
		/// </summary>
		public List<int> ItemIDList = new List<int>();
		public List<int> ItemNumList = new List<int>();
		public int LimitBuyNum;
		public int Quality;
		public string ItemName;
		public int ItemValidTime;
		public int CoolingTime;
		public int Weight;
		public int PushNum;
		public int MoneyType;
		public int CcurPrice;
		public int RmbTabId;
		/// <summary>
		/// ParamList takes columns 22 to 24 and ParamItemIdList takes the 30 columns 25 to 54, so a
		/// full row has at least 55 columns. Extra trailing columns are ignored.
		/// </summary>
		public List<int> ParamList = new List<int>();
		public List<int> ParamItemIdList = new List<int>();
		/// <summary>
		/// Holds the raw row only in delayed mode, until Init parses it. Init resets it to the
		/// empty string afterwards.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Set to true once every column has been parsed, either by the eager branch of Load or by
		/// Init.
		/// </summary>
		private bool mIsInit = false;
		/// <summary>
		/// In delayed mode only the ID is parsed up front, so GetId works straight away. Every
		/// other field keeps its default (zero, null string, empty list) until Init runs.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Takes the text before the first tab. A row with no tab makes IndexOf return -1,
				// and Substring then throws ArgumentOutOfRangeException.
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Split keeps empty fields, so two adjacent tabs yield an empty string and
				// int.Parse on it throws FormatException. A row with too few columns throws
				// IndexOutOfRangeException, and the fields before the failing column are already
				// set.
				string[] dataArray = dataRow.Split(new char[] {'\t'});
				this.ID = int.Parse(dataArray[0] );
				this.BinType = int.Parse(dataArray[1] );
				this.LevelLimit = int.Parse(dataArray[2] );
				this.PayLimit = int.Parse(dataArray[3] );
				this.MaxLevelLimit = int.Parse(dataArray[4] );
				this.MaxPayLimit = int.Parse(dataArray[5] );
				this.ItemIDList.Add(int.Parse(dataArray[6] ));
				this.ItemIDList.Add(int.Parse(dataArray[7] ));
				this.ItemIDList.Add(int.Parse(dataArray[8] ));
				this.ItemNumList.Add(int.Parse(dataArray[9] ));
				this.ItemNumList.Add(int.Parse(dataArray[10] ));
				this.ItemNumList.Add(int.Parse(dataArray[11] ));
				this.LimitBuyNum = int.Parse(dataArray[12] );
				this.Quality = int.Parse(dataArray[13] );
				// ItemName is the only text column and is stored exactly as it appears in the row,
				// without trimming.
				this.ItemName = dataArray[14] ;
				this.ItemValidTime = int.Parse(dataArray[15] );
				this.CoolingTime = int.Parse(dataArray[16] );
				this.Weight = int.Parse(dataArray[17] );
				this.PushNum = int.Parse(dataArray[18] );
				this.MoneyType = int.Parse(dataArray[19] );
				this.CcurPrice = int.Parse(dataArray[20] );
				this.RmbTabId = int.Parse(dataArray[21] );
				this.ParamList.Add(int.Parse(dataArray[22] ));
				this.ParamList.Add(int.Parse(dataArray[23] ));
				this.ParamList.Add(int.Parse(dataArray[24] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[25] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[26] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[27] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[28] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[29] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[30] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[31] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[32] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[33] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[34] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[35] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[36] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[37] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[38] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[39] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[40] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[41] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[42] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[43] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[44] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[45] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[46] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[47] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[48] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[49] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[50] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[51] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[52] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[53] ));
				this.ParamItemIdList.Add(int.Parse(dataArray[54] ));
				this.mIsInit = true;
			}
		}
		
		/// <summary>
		/// Returns ID, which both branches of Load set, so the value is valid even before the rest
		/// of the row is parsed.
		/// </summary>
		public int GetId()
		{
			return ID;
		}
		
		/// <summary>
		/// Re-splits the kept row and parses columns 1 to 54. Column 0 is skipped because Load
		/// already set ID. The lists are appended to, so this expects them to be empty, as a
		/// delayed Load leaves them.
		/// </summary>
		private void Init()
		{
			string[] dataArray = dataRow.Split(new char[] {'\t'});
			this.BinType = int.Parse(dataArray[1] );
			this.LevelLimit = int.Parse(dataArray[2] );
			this.PayLimit = int.Parse(dataArray[3] );
			this.MaxLevelLimit = int.Parse(dataArray[4] );
			this.MaxPayLimit = int.Parse(dataArray[5] );
			this.ItemIDList.Add(int.Parse(dataArray[6] ));
			this.ItemIDList.Add(int.Parse(dataArray[7] ));
			this.ItemIDList.Add(int.Parse(dataArray[8] ));
			this.ItemNumList.Add(int.Parse(dataArray[9] ));
			this.ItemNumList.Add(int.Parse(dataArray[10] ));
			this.ItemNumList.Add(int.Parse(dataArray[11] ));
			this.LimitBuyNum = int.Parse(dataArray[12] );
			this.Quality = int.Parse(dataArray[13] );
			this.ItemName = dataArray[14] ;
			this.ItemValidTime = int.Parse(dataArray[15] );
			this.CoolingTime = int.Parse(dataArray[16] );
			this.Weight = int.Parse(dataArray[17] );
			this.PushNum = int.Parse(dataArray[18] );
			this.MoneyType = int.Parse(dataArray[19] );
			this.CcurPrice = int.Parse(dataArray[20] );
			this.RmbTabId = int.Parse(dataArray[21] );
			this.ParamList.Add(int.Parse(dataArray[22] ));
			this.ParamList.Add(int.Parse(dataArray[23] ));
			this.ParamList.Add(int.Parse(dataArray[24] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[25] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[26] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[27] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[28] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[29] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[30] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[31] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[32] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[33] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[34] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[35] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[36] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[37] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[38] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[39] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[40] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[41] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[42] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[43] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[44] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[45] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[46] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[47] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[48] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[49] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[50] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[51] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[52] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[53] ));
			this.ParamItemIdList.Add(int.Parse(dataArray[54] ));
			this.mIsInit = true;
			// Dropping the raw text frees it once it is parsed. After this, the row cannot be
			// parsed again from this object.
			dataRow = string.Empty;
		}
	
	}
}
