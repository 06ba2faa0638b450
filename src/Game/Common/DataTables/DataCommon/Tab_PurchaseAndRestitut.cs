/*
 * Turns one tab-separated table row into a purchase-and-restitution record, either in one pass or
 * in two stages. When DataProvider.IsDelayLoad is set, Load keeps the raw row and parses only the
 * leading ID. The private Init later splits that kept row and fills the other fields from the same
 * column positions, so it depends on a delayed Load having run first. When the flag is clear, Load
 * parses every column itself.
 */
namespace Shark {

public class Tab_PurchaseAndRestitut : IDataUnit {
	public System.Collections.Generic.List<string> NameDesList = new System.Collections.Generic.List<string>();
	public System.Collections.Generic.List<int> ItemIDList = new System.Collections.Generic.List<int>();
	public System.Collections.Generic.List<int> UIModelIDList = new System.Collections.Generic.List<int>();
	public int ID;
	public int Type;
	public int CostType;
	public int CostNum;
	public int RestituteNum;
	public int RestituteTime;
	public string TipSprite;
	public int StrID;
	/// <summary>
	/// A separate list from ItemIDList despite the similar name. It takes six values from columns
	/// 20 to 25, and index i here lines up with index i of ItemNumList, which comes from column 28
	/// plus i.
	/// </summary>
	public System.Collections.Generic.List<int> ItemIdList = new System.Collections.Generic.List<int>();
	public System.Collections.Generic.List<int> BigItemList = new System.Collections.Generic.List<int>();
	public System.Collections.Generic.List<int> ItemNumList = new System.Collections.Generic.List<int>();
	public System.Collections.Generic.List<int> BigNumList = new System.Collections.Generic.List<int>();
	public int Power;
	/// <summary>
	/// Holds the raw row only between a delayed Load and Init; Init empties it once the fields are
	/// filled.
	/// </summary>
	private string dataRow = string.Empty;

	private bool mIsInit = false;
	
	public void Load(string dataRow)
	{
if (DataProvider.IsDelayLoad){
		this.dataRow = dataRow;
		// Only the text before the first tab is parsed, so GetId works before the rest of the row
		// is read. A row with no tab makes IndexOf return -1 and Substring throw.
		this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		return;
}
		// Split keeps empty cells, so column positions stay fixed. The row needs at least 37
		// columns (indices 0 to 36) or an index lookup throws; extra columns are ignored, and an
		// empty integer cell makes int.Parse throw.
		string[] datas = dataRow.Split('\t');
		this.ID = int.Parse(datas[0]);
		this.Type = int.Parse(datas[1]);
		NameDesList.Add(datas[2]);
		NameDesList.Add(datas[3]);
		NameDesList.Add(datas[4]);
		NameDesList.Add(datas[5]);
		ItemIDList.Add(int.Parse(datas[6]));
		ItemIDList.Add(int.Parse(datas[7]));
		ItemIDList.Add(int.Parse(datas[8]));
		ItemIDList.Add(int.Parse(datas[9]));
		UIModelIDList.Add(int.Parse(datas[10]));
		UIModelIDList.Add(int.Parse(datas[11]));
		UIModelIDList.Add(int.Parse(datas[12]));
		UIModelIDList.Add(int.Parse(datas[13]));
		this.CostType = int.Parse(datas[14]);
		this.CostNum = int.Parse(datas[15]);
		this.RestituteNum = int.Parse(datas[16]);
		this.RestituteTime = int.Parse(datas[17]);
		this.TipSprite = datas[18];
		this.StrID = int.Parse(datas[19]);
		ItemIdList.Add(int.Parse(datas[20]));
		ItemIdList.Add(int.Parse(datas[21]));
		ItemIdList.Add(int.Parse(datas[22]));
		ItemIdList.Add(int.Parse(datas[23]));
		ItemIdList.Add(int.Parse(datas[24]));
		ItemIdList.Add(int.Parse(datas[25]));
		BigItemList.Add(int.Parse(datas[26]));
		BigItemList.Add(int.Parse(datas[27]));
		ItemNumList.Add(int.Parse(datas[28]));
		ItemNumList.Add(int.Parse(datas[29]));
		ItemNumList.Add(int.Parse(datas[30]));
		ItemNumList.Add(int.Parse(datas[31]));
		ItemNumList.Add(int.Parse(datas[32]));
		ItemNumList.Add(int.Parse(datas[33]));
		BigNumList.Add(int.Parse(datas[34]));
		BigNumList.Add(int.Parse(datas[35]));
		this.Power = int.Parse(datas[36]);

		mIsInit = true;
	}

	public int GetId()
	{
		return ID;
	}
    /// <summary>
    /// Repeats the eager parse for every column after the ID, reading the row kept by a delayed
    /// Load. The lists are appended to, never cleared, so a row should reach them only once.
    /// </summary>
    private void Init()
    {
		string[] datas = dataRow.Split('\t');
		this.Type = int.Parse(datas[1]);
		NameDesList.Add(datas[2]);
		NameDesList.Add(datas[3]);
		NameDesList.Add(datas[4]);
		NameDesList.Add(datas[5]);
		ItemIDList.Add(int.Parse(datas[6]));
		ItemIDList.Add(int.Parse(datas[7]));
		ItemIDList.Add(int.Parse(datas[8]));
		ItemIDList.Add(int.Parse(datas[9]));
		UIModelIDList.Add(int.Parse(datas[10]));
		UIModelIDList.Add(int.Parse(datas[11]));
		UIModelIDList.Add(int.Parse(datas[12]));
		UIModelIDList.Add(int.Parse(datas[13]));
		this.CostType = int.Parse(datas[14]);
		this.CostNum = int.Parse(datas[15]);
		this.RestituteNum = int.Parse(datas[16]);
		this.RestituteTime = int.Parse(datas[17]);
		this.TipSprite = datas[18];
		this.StrID = int.Parse(datas[19]);
		ItemIdList.Add(int.Parse(datas[20]));
		ItemIdList.Add(int.Parse(datas[21]));
		ItemIdList.Add(int.Parse(datas[22]));
		ItemIdList.Add(int.Parse(datas[23]));
		ItemIdList.Add(int.Parse(datas[24]));
		ItemIdList.Add(int.Parse(datas[25]));
		BigItemList.Add(int.Parse(datas[26]));
		BigItemList.Add(int.Parse(datas[27]));
		ItemNumList.Add(int.Parse(datas[28]));
		ItemNumList.Add(int.Parse(datas[29]));
		ItemNumList.Add(int.Parse(datas[30]));
		ItemNumList.Add(int.Parse(datas[31]));
		ItemNumList.Add(int.Parse(datas[32]));
		ItemNumList.Add(int.Parse(datas[33]));
		BigNumList.Add(int.Parse(datas[34]));
		BigNumList.Add(int.Parse(datas[35]));
		this.Power = int.Parse(datas[36]);

        mIsInit = true;
		dataRow = string.Empty;
    }
}

/// <summary>
/// Adds no members; it only fixes the generic DataInstance base to this row type.
/// </summary>
public class Tab_PurchaseAndRestitutProvider : DataInstance<Tab_PurchaseAndRestitut>{
}

}
