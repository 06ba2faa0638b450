/*
 * Parses one tab-separated row of six columns into a record: ID, Name, Icon, then the integers
 * Price, Money and ExtraMoney. When DataProvider.IsDelayLoad is set, Load keeps the raw row and
 * reads only the ID, and the private Init later parses columns 1–5 and drops the row.
 */
namespace Shark
{
	public class Tab_TiKuanJiAward : IDataUnit
	{
		public int ID;
		public string Name;
		public string Icon;
		public int Price;
		public int Money;
		public int ExtraMoney;
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is the text before the first tab. A row with no tab makes IndexOf return
				// -1, and Substring then throws.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] splits = dataRow.Split(new char[]{'\t'});
				ID = int.Parse(splits[0]);
				Name = splits[1];
				Icon = splits[2];
				Price = int.Parse(splits[3]);
				Money = int.Parse(splits[4]);
				ExtraMoney = int.Parse(splits[5]);
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			string[] splits = dataRow.Split(new char[]{'\t'});
			Name = splits[1];
			Icon = splits[2];
			Price = int.Parse(splits[3]);
			Money = int.Parse(splits[4]);
			ExtraMoney = int.Parse(splits[5]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	public class Tab_TiKuanJiAwardProvider : DataInstance<Tab_TiKuanJiAward> 
	{
	
	}
}
