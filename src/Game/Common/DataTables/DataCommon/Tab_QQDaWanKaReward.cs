/*
 * Parses a tab-separated reward row carrying a name, a level and four reward id/count pairs into a
 * record. Load does the full parse unless DataProvider.IsDelayLoad is set; in that case it keeps
 * the row and reads only the ID, and Init fills the rest later.
 */
namespace Shark {

public class Tab_QQDaWanKaReward : IDataUnit {
	public System.Collections.Generic.List<int> RewardIDList = new System.Collections.Generic.List<int>();
	public System.Collections.Generic.List<int> RewardCountList = new System.Collections.Generic.List<int>();
	public int ID;
	public string Name;
	public int Level;
	public int Type;
	public int Flag;
	public int DropBoxId;
	public int DescId;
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
		// Name is copied as text, so an empty cell yields an empty string rather than an
		// exception.
		this.Name = datas[1];
		this.Level = int.Parse(datas[2]);
		this.Type = int.Parse(datas[3]);
		this.Flag = int.Parse(datas[4]);
		// Reward ids fill from columns 5 to 8 and counts from 9 to 12, so index i of each list
		// reads columns 5 plus i and 9 plus i.
		RewardIDList.Add(int.Parse(datas[5]));
		RewardIDList.Add(int.Parse(datas[6]));
		RewardIDList.Add(int.Parse(datas[7]));
		RewardIDList.Add(int.Parse(datas[8]));
		RewardCountList.Add(int.Parse(datas[9]));
		RewardCountList.Add(int.Parse(datas[10]));
		RewardCountList.Add(int.Parse(datas[11]));
		RewardCountList.Add(int.Parse(datas[12]));
		this.DropBoxId = int.Parse(datas[13]);
		this.DescId = int.Parse(datas[14]);

		mIsInit = true;
	}

	public int GetId()
	{
		return ID;
	}
    private void Init()
    {
		// Fills the same fields as the eager branch of Load, except ID, which the delayed Load
		// already set.
		string[] datas = dataRow.Split('\t');
		this.Name = datas[1];
		this.Level = int.Parse(datas[2]);
		this.Type = int.Parse(datas[3]);
		this.Flag = int.Parse(datas[4]);
		RewardIDList.Add(int.Parse(datas[5]));
		RewardIDList.Add(int.Parse(datas[6]));
		RewardIDList.Add(int.Parse(datas[7]));
		RewardIDList.Add(int.Parse(datas[8]));
		RewardCountList.Add(int.Parse(datas[9]));
		RewardCountList.Add(int.Parse(datas[10]));
		RewardCountList.Add(int.Parse(datas[11]));
		RewardCountList.Add(int.Parse(datas[12]));
		this.DropBoxId = int.Parse(datas[13]);
		this.DescId = int.Parse(datas[14]);

        mIsInit = true;
		dataRow = string.Empty;
    }
}

public class Tab_QQDaWanKaRewardProvider : DataInstance<Tab_QQDaWanKaReward>{
}

}
