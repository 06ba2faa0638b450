/*
 * Parses a six-column row (ID, name, type, unlock type and two unlock parameters) into a record,
 * either in full in Load or in two stages through Init when DataProvider.IsDelayLoad is set.
 */
namespace Shark {

public class Tab_QuickChangeEquip : IDataUnit {
	public int ID;
	public string Name;
	public int Type;
	public int UnLockType;
	public System.Collections.Generic.List<int> UnLockParamList = new System.Collections.Generic.List<int>();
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
		this.Type = int.Parse(datas[2]);
		this.UnLockType = int.Parse(datas[3]);
		// UnLockParamList gets exactly two values, from columns 4 and 5, so a row with fewer than
		// 6 columns throws.
		UnLockParamList.Add(int.Parse(datas[4]));
		UnLockParamList.Add(int.Parse(datas[5]));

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
		this.Type = int.Parse(datas[2]);
		this.UnLockType = int.Parse(datas[3]);
		UnLockParamList.Add(int.Parse(datas[4]));
		UnLockParamList.Add(int.Parse(datas[5]));

        mIsInit = true;
		dataRow = string.Empty;
    }
}

public class Tab_QuickChangeEquipProvider : DataInstance<Tab_QuickChangeEquip>{
}

}
