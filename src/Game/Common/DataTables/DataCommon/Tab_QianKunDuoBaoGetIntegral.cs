/*
 * Parses a four-column row (ID, DoubleCount, DescStr, TuiJian) fully in Load, or, under
 * DataProvider.IsDelayLoad, keeps it and fills the last three fields later in Init.
 */
namespace Shark {

public class Tab_QianKunDuoBaoGetIntegral : IDataUnit {
	public int ID;
	public int DoubleCount;
	public string DescStr;
	public int TuiJian;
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
		this.DoubleCount = int.Parse(datas[1]);
		// Copied as text, so an empty cell becomes an empty string and does not throw.
		this.DescStr = datas[2];
		this.TuiJian = int.Parse(datas[3]);

		mIsInit = true;
	}

	public int GetId()
	{
		return ID;
	}
    private void Init()
    {
		string[] datas = dataRow.Split('\t');
		this.DoubleCount = int.Parse(datas[1]);
		this.DescStr = datas[2];
		this.TuiJian = int.Parse(datas[3]);

        mIsInit = true;
		dataRow = string.Empty;
    }
}

public class Tab_QianKunDuoBaoGetIntegralProvider : DataInstance<Tab_QianKunDuoBaoGetIntegral>{
}

}
