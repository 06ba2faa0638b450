/*
 * Turns one tab-separated row into an integer ID plus icon and text columns. When
 * DataProvider.IsDelayLoad is set, Load keeps the raw row and parses only the ID. The other fields
 * then stay null until Init parses them and clears the stored row.
 */
namespace Shark
{
	public class Tab_SYHFestivalDic : IDataUnit
	{
		public int ID;
		public string ActivityIcon;
		public string ActivityDic;
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
				return;
			}
			
			string[] columns = dataRow.Split('\t');
			ID = int.Parse(columns[0]);
			ActivityIcon = columns[1];
			ActivityDic = columns[2];
			mIsInit = true;
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			ActivityIcon = columns[1];
			ActivityDic = columns[2];
			mIsInit = true;
			dataRow = string.Empty;
		}
		
	}
}
