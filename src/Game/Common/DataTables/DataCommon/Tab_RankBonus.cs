/*
 * Parses a row made of an ID followed by twenty integers into RankList. Load does this at once,
 * or, under DataProvider.IsDelayLoad, keeps the row and reads only the ID so that Init can fill
 * the list later.
 */
namespace Shark {

public class Tab_RankBonus : IDataUnit {
	public System.Collections.Generic.List<int> RankList = new System.Collections.Generic.List<int>();
	public int ID;
	private string dataRow = string.Empty;

	private bool mIsInit = false;
	
	public void Load(string dataRow)
	{
if (DataProvider.IsDelayLoad){
		this.dataRow = dataRow;
		this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		return;
}
		// The row needs at least 21 columns: the ID plus twenty list entries.
		string[] datas = dataRow.Split('\t');
		this.ID = int.Parse(datas[0]);
		// RankList[i] comes from column i plus 1, so index 0 reads column 1 and index 19 reads
		// column 20.
		RankList.Add(int.Parse(datas[1]));
		RankList.Add(int.Parse(datas[2]));
		RankList.Add(int.Parse(datas[3]));
		RankList.Add(int.Parse(datas[4]));
		RankList.Add(int.Parse(datas[5]));
		RankList.Add(int.Parse(datas[6]));
		RankList.Add(int.Parse(datas[7]));
		RankList.Add(int.Parse(datas[8]));
		RankList.Add(int.Parse(datas[9]));
		RankList.Add(int.Parse(datas[10]));
		RankList.Add(int.Parse(datas[11]));
		RankList.Add(int.Parse(datas[12]));
		RankList.Add(int.Parse(datas[13]));
		RankList.Add(int.Parse(datas[14]));
		RankList.Add(int.Parse(datas[15]));
		RankList.Add(int.Parse(datas[16]));
		RankList.Add(int.Parse(datas[17]));
		RankList.Add(int.Parse(datas[18]));
		RankList.Add(int.Parse(datas[19]));
		RankList.Add(int.Parse(datas[20]));

		mIsInit = true;
	}

	public int GetId()
	{
		return ID;
	}
    private void Init()
    {
		string[] datas = dataRow.Split('\t');
		// Appends the same twenty values as the eager branch, so the list ends with twenty entries
		// only if it started empty.
		RankList.Add(int.Parse(datas[1]));
		RankList.Add(int.Parse(datas[2]));
		RankList.Add(int.Parse(datas[3]));
		RankList.Add(int.Parse(datas[4]));
		RankList.Add(int.Parse(datas[5]));
		RankList.Add(int.Parse(datas[6]));
		RankList.Add(int.Parse(datas[7]));
		RankList.Add(int.Parse(datas[8]));
		RankList.Add(int.Parse(datas[9]));
		RankList.Add(int.Parse(datas[10]));
		RankList.Add(int.Parse(datas[11]));
		RankList.Add(int.Parse(datas[12]));
		RankList.Add(int.Parse(datas[13]));
		RankList.Add(int.Parse(datas[14]));
		RankList.Add(int.Parse(datas[15]));
		RankList.Add(int.Parse(datas[16]));
		RankList.Add(int.Parse(datas[17]));
		RankList.Add(int.Parse(datas[18]));
		RankList.Add(int.Parse(datas[19]));
		RankList.Add(int.Parse(datas[20]));

        mIsInit = true;
		dataRow = string.Empty;
    }
}

public class Tab_RankBonusProvider : DataInstance<Tab_RankBonus>{
}

}
