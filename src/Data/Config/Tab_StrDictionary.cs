/*
 * Maps an integer Id to one text column. Load parses both columns, or under
 * DataProvider.IsDelayLoad keeps the row and parses only the Id for Init to finish.
 */
namespace Shark
{
	public class Tab_StrDictionary : IDataUnit
	{
		public int Id;
		public string StrDictionary;
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
				return;
			}
			
			string[] columns = dataRow.Split('\t');
			Id = int.Parse(columns[0]);
			// Kept as the raw cell text, an empty string if the cell is blank.
			StrDictionary = columns[1];
			mIsInit = true;
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			StrDictionary = columns[1];
			mIsInit = true;
			dataRow = string.Empty;
		}
		
	}
}
