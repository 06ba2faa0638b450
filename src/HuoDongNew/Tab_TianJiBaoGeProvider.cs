/*
 * Parses a 56-column tab-separated row into level bounds, Set, a reward ID and count, and ten item
 * slots, each spread across five parallel lists. Load either parses the whole row or, when
 * DataProvider.IsDelayLoad is set, keeps it and extracts just the ID. The private Init then parses
 * columns 1–55 and drops the stored text. The five lists share one index, so a slot is read by
 * taking the same position from each.
 */
namespace Shark
{
	public class Tab_TianJiBaoGe : IDataUnit
	{
		public int ID;
		public int LevelMin;
		public int LevelMax;
		public int Set;
		public int RewardID;
		public int RewardNumber;
		/// <summary>
		/// Slot k (0–9) spans columns 6+5k to 10+5k in the order item ID, item number, money type,
		/// price, sale price. For example, slot 2 reads columns 16–20 and slot 9 reads columns
		/// 51–55.
		/// </summary>
		public System.Collections.Generic.List<int> ItemIDList = new System.Collections.Generic.List<int>();
		public System.Collections.Generic.List<int> ItemNumberList = new System.Collections.Generic.List<int>();
		public System.Collections.Generic.List<int> MoneyTypeList = new System.Collections.Generic.List<int>();
		public System.Collections.Generic.List<int> PriceList = new System.Collections.Generic.List<int>();
		public System.Collections.Generic.List<int> PriceSaleList = new System.Collections.Generic.List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is whatever precedes the first tab. Without a tab, IndexOf returns -1 and
				// Substring throws.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Any cell past index 55 is ignored. A shorter row throws IndexOutOfRangeException
				// partway through, leaving the lists partly filled.
				string[] splits = dataRow.Split(new char[]{'\t'});
				ID = int.Parse(splits[0]);
				LevelMin = int.Parse(splits[1]);
				LevelMax = int.Parse(splits[2]);
				Set = int.Parse(splits[3]);
				RewardID = int.Parse(splits[4]);
				RewardNumber = int.Parse(splits[5]);
				// Each group of five Add calls fills one slot, and keeping the groups in column
				// order keeps all five lists the same length.
				ItemIDList.Add(int.Parse(splits[6]));
				ItemNumberList.Add(int.Parse(splits[7]));
				MoneyTypeList.Add(int.Parse(splits[8]));
				PriceList.Add(int.Parse(splits[9]));
				PriceSaleList.Add(int.Parse(splits[10]));
				ItemIDList.Add(int.Parse(splits[11]));
				ItemNumberList.Add(int.Parse(splits[12]));
				MoneyTypeList.Add(int.Parse(splits[13]));
				PriceList.Add(int.Parse(splits[14]));
				PriceSaleList.Add(int.Parse(splits[15]));
				ItemIDList.Add(int.Parse(splits[16]));
				ItemNumberList.Add(int.Parse(splits[17]));
				MoneyTypeList.Add(int.Parse(splits[18]));
				PriceList.Add(int.Parse(splits[19]));
				PriceSaleList.Add(int.Parse(splits[20]));
				ItemIDList.Add(int.Parse(splits[21]));
				ItemNumberList.Add(int.Parse(splits[22]));
				MoneyTypeList.Add(int.Parse(splits[23]));
				PriceList.Add(int.Parse(splits[24]));
				PriceSaleList.Add(int.Parse(splits[25]));
				ItemIDList.Add(int.Parse(splits[26]));
				ItemNumberList.Add(int.Parse(splits[27]));
				MoneyTypeList.Add(int.Parse(splits[28]));
				PriceList.Add(int.Parse(splits[29]));
				PriceSaleList.Add(int.Parse(splits[30]));
				ItemIDList.Add(int.Parse(splits[31]));
				ItemNumberList.Add(int.Parse(splits[32]));
				MoneyTypeList.Add(int.Parse(splits[33]));
				PriceList.Add(int.Parse(splits[34]));
				PriceSaleList.Add(int.Parse(splits[35]));
				ItemIDList.Add(int.Parse(splits[36]));
				ItemNumberList.Add(int.Parse(splits[37]));
				MoneyTypeList.Add(int.Parse(splits[38]));
				PriceList.Add(int.Parse(splits[39]));
				PriceSaleList.Add(int.Parse(splits[40]));
				ItemIDList.Add(int.Parse(splits[41]));
				ItemNumberList.Add(int.Parse(splits[42]));
				MoneyTypeList.Add(int.Parse(splits[43]));
				PriceList.Add(int.Parse(splits[44]));
				PriceSaleList.Add(int.Parse(splits[45]));
				ItemIDList.Add(int.Parse(splits[46]));
				ItemNumberList.Add(int.Parse(splits[47]));
				MoneyTypeList.Add(int.Parse(splits[48]));
				PriceList.Add(int.Parse(splits[49]));
				PriceSaleList.Add(int.Parse(splits[50]));
				ItemIDList.Add(int.Parse(splits[51]));
				ItemNumberList.Add(int.Parse(splits[52]));
				MoneyTypeList.Add(int.Parse(splits[53]));
				PriceList.Add(int.Parse(splits[54]));
				PriceSaleList.Add(int.Parse(splits[55]));
				// mIsInit is set only when all 56 cells parsed, because any throw above skips this
				// line.
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			// Uses the same column layout as the eager branch of Load, minus the ID already read
			// there, so the two must change together.
			string[] splits = dataRow.Split(new char[]{'\t'});
			LevelMin = int.Parse(splits[1]);
			LevelMax = int.Parse(splits[2]);
			Set = int.Parse(splits[3]);
			RewardID = int.Parse(splits[4]);
			RewardNumber = int.Parse(splits[5]);
			ItemIDList.Add(int.Parse(splits[6]));
			ItemNumberList.Add(int.Parse(splits[7]));
			MoneyTypeList.Add(int.Parse(splits[8]));
			PriceList.Add(int.Parse(splits[9]));
			PriceSaleList.Add(int.Parse(splits[10]));
			ItemIDList.Add(int.Parse(splits[11]));
			ItemNumberList.Add(int.Parse(splits[12]));
			MoneyTypeList.Add(int.Parse(splits[13]));
			PriceList.Add(int.Parse(splits[14]));
			PriceSaleList.Add(int.Parse(splits[15]));
			ItemIDList.Add(int.Parse(splits[16]));
			ItemNumberList.Add(int.Parse(splits[17]));
			MoneyTypeList.Add(int.Parse(splits[18]));
			PriceList.Add(int.Parse(splits[19]));
			PriceSaleList.Add(int.Parse(splits[20]));
			ItemIDList.Add(int.Parse(splits[21]));
			ItemNumberList.Add(int.Parse(splits[22]));
			MoneyTypeList.Add(int.Parse(splits[23]));
			PriceList.Add(int.Parse(splits[24]));
			PriceSaleList.Add(int.Parse(splits[25]));
			ItemIDList.Add(int.Parse(splits[26]));
			ItemNumberList.Add(int.Parse(splits[27]));
			MoneyTypeList.Add(int.Parse(splits[28]));
			PriceList.Add(int.Parse(splits[29]));
			PriceSaleList.Add(int.Parse(splits[30]));
			ItemIDList.Add(int.Parse(splits[31]));
			ItemNumberList.Add(int.Parse(splits[32]));
			MoneyTypeList.Add(int.Parse(splits[33]));
			PriceList.Add(int.Parse(splits[34]));
			PriceSaleList.Add(int.Parse(splits[35]));
			ItemIDList.Add(int.Parse(splits[36]));
			ItemNumberList.Add(int.Parse(splits[37]));
			MoneyTypeList.Add(int.Parse(splits[38]));
			PriceList.Add(int.Parse(splits[39]));
			PriceSaleList.Add(int.Parse(splits[40]));
			ItemIDList.Add(int.Parse(splits[41]));
			ItemNumberList.Add(int.Parse(splits[42]));
			MoneyTypeList.Add(int.Parse(splits[43]));
			PriceList.Add(int.Parse(splits[44]));
			PriceSaleList.Add(int.Parse(splits[45]));
			ItemIDList.Add(int.Parse(splits[46]));
			ItemNumberList.Add(int.Parse(splits[47]));
			MoneyTypeList.Add(int.Parse(splits[48]));
			PriceList.Add(int.Parse(splits[49]));
			PriceSaleList.Add(int.Parse(splits[50]));
			ItemIDList.Add(int.Parse(splits[51]));
			ItemNumberList.Add(int.Parse(splits[52]));
			MoneyTypeList.Add(int.Parse(splits[53]));
			PriceList.Add(int.Parse(splits[54]));
			PriceSaleList.Add(int.Parse(splits[55]));
			// Clearing dataRow drops the stored text once parsed, and mIsInit records that the
			// fields are now filled.
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	public class Tab_TianJiBaoGeProvider : DataInstance<Tab_TianJiBaoGe> 
	{
	
	}
}
