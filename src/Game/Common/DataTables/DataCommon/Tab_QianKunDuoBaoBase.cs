/*
 * Parses a tab-separated row of timing, level, integral and six weighted reward entries into a
 * record. Load parses it fully, or, when DataProvider.IsDelayLoad is set, stores the row and reads
 * only the leading ID. Init later fills the remaining columns from that stored row and then clears
 * it. Reward ids, counts and weights go into three parallel lists that share indices.
 */
namespace Shark {

public class Tab_QianKunDuoBaoBase : IDataUnit {
	public int ID;
	/// <summary>
	/// Holds reward item ids; entry k pairs with RewItemNumList[k] and WeightList[k].
	/// </summary>
	public System.Collections.Generic.List<int> RewItemListList = new System.Collections.Generic.List<int>();
	public System.Collections.Generic.List<int> RewItemNumList = new System.Collections.Generic.List<int>();
	public System.Collections.Generic.List<int> WeightList = new System.Collections.Generic.List<int>();
	public int ActStartTime;
	public int ActIntegralEndTime;
	public int ActEndTime;
	public int LimitLevel;
	public int Integral;
	public int HisRecordMaxNum;
	public int MenPai;
	private string dataRow = string.Empty;

	private bool mIsInit = false;
	
	public void Load(string dataRow)
	{
if (DataProvider.IsDelayLoad){
		this.dataRow = dataRow;
		this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		return;
}
		// The row needs at least 26 columns (indices 0 to 25), ending with MenPai.
		string[] datas = dataRow.Split('\t');
		this.ID = int.Parse(datas[0]);
		this.ActStartTime = int.Parse(datas[1]);
		this.ActIntegralEndTime = int.Parse(datas[2]);
		this.ActEndTime = int.Parse(datas[3]);
		this.LimitLevel = int.Parse(datas[4]);
		this.Integral = int.Parse(datas[5]);
		this.HisRecordMaxNum = int.Parse(datas[6]);
		// Item ids and counts alternate in the row, so pair k reads columns 7 plus 2k and 8 plus
		// 2k; the last pair, k equal to 5, reads columns 17 and 18.
		RewItemListList.Add(int.Parse(datas[7]));
		RewItemNumList.Add(int.Parse(datas[8]));
		RewItemListList.Add(int.Parse(datas[9]));
		RewItemNumList.Add(int.Parse(datas[10]));
		RewItemListList.Add(int.Parse(datas[11]));
		RewItemNumList.Add(int.Parse(datas[12]));
		RewItemListList.Add(int.Parse(datas[13]));
		RewItemNumList.Add(int.Parse(datas[14]));
		RewItemListList.Add(int.Parse(datas[15]));
		RewItemNumList.Add(int.Parse(datas[16]));
		RewItemListList.Add(int.Parse(datas[17]));
		RewItemNumList.Add(int.Parse(datas[18]));
		// The six weights follow in one block, columns 19 to 24, with weight k at column 19 plus
		// k.
		WeightList.Add(int.Parse(datas[19]));
		WeightList.Add(int.Parse(datas[20]));
		WeightList.Add(int.Parse(datas[21]));
		WeightList.Add(int.Parse(datas[22]));
		WeightList.Add(int.Parse(datas[23]));
		WeightList.Add(int.Parse(datas[24]));
		this.MenPai = int.Parse(datas[25]);

		mIsInit = true;
	}

	public int GetId()
	{
		return ID;
	}
    private void Init()
    {
		// Follows the same column map as the eager branch of Load, minus the ID.
		string[] datas = dataRow.Split('\t');
		this.ActStartTime = int.Parse(datas[1]);
		this.ActIntegralEndTime = int.Parse(datas[2]);
		this.ActEndTime = int.Parse(datas[3]);
		this.LimitLevel = int.Parse(datas[4]);
		this.Integral = int.Parse(datas[5]);
		this.HisRecordMaxNum = int.Parse(datas[6]);
		RewItemListList.Add(int.Parse(datas[7]));
		RewItemNumList.Add(int.Parse(datas[8]));
		RewItemListList.Add(int.Parse(datas[9]));
		RewItemNumList.Add(int.Parse(datas[10]));
		RewItemListList.Add(int.Parse(datas[11]));
		RewItemNumList.Add(int.Parse(datas[12]));
		RewItemListList.Add(int.Parse(datas[13]));
		RewItemNumList.Add(int.Parse(datas[14]));
		RewItemListList.Add(int.Parse(datas[15]));
		RewItemNumList.Add(int.Parse(datas[16]));
		RewItemListList.Add(int.Parse(datas[17]));
		RewItemNumList.Add(int.Parse(datas[18]));
		WeightList.Add(int.Parse(datas[19]));
		WeightList.Add(int.Parse(datas[20]));
		WeightList.Add(int.Parse(datas[21]));
		WeightList.Add(int.Parse(datas[22]));
		WeightList.Add(int.Parse(datas[23]));
		WeightList.Add(int.Parse(datas[24]));
		this.MenPai = int.Parse(datas[25]);

        mIsInit = true;
		dataRow = string.Empty;
    }
}

public class Tab_QianKunDuoBaoBaseProvider : DataInstance<Tab_QianKunDuoBaoBase>{
}

}
