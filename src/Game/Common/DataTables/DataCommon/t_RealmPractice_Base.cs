/*
 * Parses a two-column row, an ID and a name, immediately or, under DataProvider.IsDelayLoad, as
 * the ID first with the name filled in later by Init.
 */
namespace Shark {

public class Tab_RealmPracticeBase : IDataUnit {
	public int ID;
	public string Name;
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
		// Only columns 0 and 1 are read, so a row needs at least two columns and anything after
		// them is ignored.
		this.Name = datas[1];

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

        mIsInit = true;
		dataRow = string.Empty;
    }
}

public class Tab_RealmPracticeBaseProvider : DataInstance<Tab_RealmPracticeBase>{
}

}
