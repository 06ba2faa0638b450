/*
 * Parses a weighted-reward row whose layout matches the QianKunDuoBaoBase table, except that a
 * Quality column at index 1 shifts every later column by one. Load parses everything, or, under
 * DataProvider.IsDelayLoad, keeps the row and reads only the ID. Init then fills the remaining
 * fields from the kept row and clears it. Reward ids, counts and weights land in three lists
 * aligned by index.
 */
namespace Shark {

public class Tab_QianKunDuoBaoBase1 : IDataUnit {
	public int ID;
	public int Quality;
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
		string[] datas = dataRow.Split('\t');
		this.ID = int.Parse(datas[0]);
		// Quality takes column 1, so the timing fields begin at column 2 instead of 1.
		this.Quality = int.Parse(datas[1]);
		this.ActStartTime = int.Parse(datas[2]);
		this.ActIntegralEndTime = int.Parse(datas[3]);
		this.ActEndTime = int.Parse(datas[4]);
		this.LimitLevel = int.Parse(datas[5]);
		this.Integral = int.Parse(datas[6]);
		this.HisRecordMaxNum = int.Parse(datas[7]);
		// Item ids and counts alternate: pair k reads columns 8 plus 2k and 9 plus 2k, so k equal
		// to 5 reads columns 18 and 19.
		RewItemListList.Add(int.Parse(datas[8]));
		RewItemNumList.Add(int.Parse(datas[9]));
		RewItemListList.Add(int.Parse(datas[10]));
		RewItemNumList.Add(int.Parse(datas[11]));
		RewItemListList.Add(int.Parse(datas[12]));
		RewItemNumList.Add(int.Parse(datas[13]));
		RewItemListList.Add(int.Parse(datas[14]));
		RewItemNumList.Add(int.Parse(datas[15]));
		RewItemListList.Add(int.Parse(datas[16]));
		RewItemNumList.Add(int.Parse(datas[17]));
		RewItemListList.Add(int.Parse(datas[18]));
		RewItemNumList.Add(int.Parse(datas[19]));
		// Weights occupy columns 20 to 25, with WeightList[k] at column 20 plus k, matching the
		// reward pair at the same index.
		WeightList.Add(int.Parse(datas[20]));
		WeightList.Add(int.Parse(datas[21]));
		WeightList.Add(int.Parse(datas[22]));
		WeightList.Add(int.Parse(datas[23]));
		WeightList.Add(int.Parse(datas[24]));
		WeightList.Add(int.Parse(datas[25]));
		// MenPai is the last column read, so a row needs at least 27 columns.
		this.MenPai = int.Parse(datas[26]);

		mIsInit = true;
	}

	public int GetId()
	{
		return ID;
	}
    private void Init()
    {
		// Uses the same shifted column map as the eager branch of Load, skipping the ID.
		string[] datas = dataRow.Split('\t');
		this.Quality = int.Parse(datas[1]);
		this.ActStartTime = int.Parse(datas[2]);
		this.ActIntegralEndTime = int.Parse(datas[3]);
		this.ActEndTime = int.Parse(datas[4]);
		this.LimitLevel = int.Parse(datas[5]);
		this.Integral = int.Parse(datas[6]);
		this.HisRecordMaxNum = int.Parse(datas[7]);
		RewItemListList.Add(int.Parse(datas[8]));
		RewItemNumList.Add(int.Parse(datas[9]));
		RewItemListList.Add(int.Parse(datas[10]));
		RewItemNumList.Add(int.Parse(datas[11]));
		RewItemListList.Add(int.Parse(datas[12]));
		RewItemNumList.Add(int.Parse(datas[13]));
		RewItemListList.Add(int.Parse(datas[14]));
		RewItemNumList.Add(int.Parse(datas[15]));
		RewItemListList.Add(int.Parse(datas[16]));
		RewItemNumList.Add(int.Parse(datas[17]));
		RewItemListList.Add(int.Parse(datas[18]));
		RewItemNumList.Add(int.Parse(datas[19]));
		WeightList.Add(int.Parse(datas[20]));
		WeightList.Add(int.Parse(datas[21]));
		WeightList.Add(int.Parse(datas[22]));
		WeightList.Add(int.Parse(datas[23]));
		WeightList.Add(int.Parse(datas[24]));
		WeightList.Add(int.Parse(datas[25]));
		this.MenPai = int.Parse(datas[26]);

        mIsInit = true;
		dataRow = string.Empty;
    }
}

public class Tab_QianKunDuoBaoBase1Provider : DataInstance<Tab_QianKunDuoBaoBase1>{
}

}
