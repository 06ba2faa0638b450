/*
 * Parses a fourteen-column rank-configuration row into integer settings, a name and two flags.
 * When DataProvider.IsDelayLoad is set, Load stores the row and reads only the ID. Init then
 * parses the remaining columns from that stored row and clears it.
 */
namespace Shark {

public class Tab_RankBase : IDataUnit {
	public int ID;
	public string Name;
	public int LogicType;
	public int GroupCount;
	public int RefreshType;
	public int RefreshTime;
	public int BounsTarget;
	public int BounsType;
	public int BounsTime;
	public int BounsMailID;
	public int ShowNum;
	public int ShowType;
	public bool IsSaveDB;
	public bool IsOutCopySceneRank;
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
		this.Name = datas[1];
		this.LogicType = int.Parse(datas[2]);
		this.GroupCount = int.Parse(datas[3]);
		this.RefreshType = int.Parse(datas[4]);
		this.RefreshTime = int.Parse(datas[5]);
		this.BounsTarget = int.Parse(datas[6]);
		this.BounsType = int.Parse(datas[7]);
		this.BounsTime = int.Parse(datas[8]);
		this.BounsMailID = int.Parse(datas[9]);
		this.ShowNum = int.Parse(datas[10]);
		this.ShowType = int.Parse(datas[11]);
		// The text is upper-cased and compared with "TRUE", so "true" or "True" give true, while
		// "1", "yes" or an empty cell give false without throwing.
		this.IsSaveDB = datas[12].ToUpper().Equals("TRUE") ? true : false;
		this.IsOutCopySceneRank = datas[13].ToUpper().Equals("TRUE") ? true : false;

		mIsInit = true;
	}

	public int GetId()
	{
		return ID;
	}
    private void Init()
    {
		string[] datas = dataRow.Split('\t');
		this.Name = datas[1];
		this.LogicType = int.Parse(datas[2]);
		this.GroupCount = int.Parse(datas[3]);
		this.RefreshType = int.Parse(datas[4]);
		this.RefreshTime = int.Parse(datas[5]);
		this.BounsTarget = int.Parse(datas[6]);
		this.BounsType = int.Parse(datas[7]);
		this.BounsTime = int.Parse(datas[8]);
		this.BounsMailID = int.Parse(datas[9]);
		this.ShowNum = int.Parse(datas[10]);
		this.ShowType = int.Parse(datas[11]);
		this.IsSaveDB = datas[12].ToUpper().Equals("TRUE") ? true : false;
		// Applies the same case-insensitive "TRUE" test to column 13 as the eager branch does.
		this.IsOutCopySceneRank = datas[13].ToUpper().Equals("TRUE") ? true : false;

        mIsInit = true;
		dataRow = string.Empty;
    }
}

public class Tab_RankBaseProvider : DataInstance<Tab_RankBase>{
}

}
