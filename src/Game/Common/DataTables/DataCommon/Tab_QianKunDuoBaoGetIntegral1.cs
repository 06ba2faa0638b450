/*
 * Parses a ten-column row into a record with counts, a description, a type, two parameters and an
 * icon name. Load parses it at once, or, when DataProvider.IsDelayLoad is set, keeps the row and
 * reads only the ID for Init to finish later.
 */
namespace Shark {

public class Tab_QianKunDuoBaoGetIntegral1 : IDataUnit {
	public int ID;
	public int DoubleCount;
	public string DescStr;
	public int TuiJian;
	public int GMDian;
	public int Type;
	public System.Collections.Generic.List<int> ParamList = new System.Collections.Generic.List<int>();
	public int UIInfo;
	public string Icon;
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
		this.DescStr = datas[2];
		this.TuiJian = int.Parse(datas[3]);
		this.GMDian = int.Parse(datas[4]);
		this.Type = int.Parse(datas[5]);
		// UIInfo comes from column 6, ahead of ParamList, so the column order differs from the
		// order in which the fields are declared.
		this.UIInfo = int.Parse(datas[6]);
		// ParamList always receives exactly two values, from columns 7 and 8.
		ParamList.Add(int.Parse(datas[7]));
		ParamList.Add(int.Parse(datas[8]));
		// Icon is the last column read, so a row needs at least 10 columns; its text is stored
		// unparsed.
		this.Icon = datas[9];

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
		this.GMDian = int.Parse(datas[4]);
		this.Type = int.Parse(datas[5]);
		this.UIInfo = int.Parse(datas[6]);
		ParamList.Add(int.Parse(datas[7]));
		ParamList.Add(int.Parse(datas[8]));
		this.Icon = datas[9];

        mIsInit = true;
		dataRow = string.Empty;
    }
}

public class Tab_QianKunDuoBaoGetIntegral1Provider : DataInstance<Tab_QianKunDuoBaoGetIntegral1>{
}

}
