/*
 * Turns one tab-separated row of eleven columns into a record with a name and ten integers, among
 * them an icon, a type, UI, activity and event ids, a parameter and a sort id. Load parses all
 * columns unless DataProvider.IsDelayLoad is set. In that case only the ID is parsed and the row
 * is kept for Init.
 */
namespace Shark
{
	public class Tab_StrengthenNeedEquipOrExp : IDataUnit
	{
		public int ID;
		public string Name;
		public int Icon;
		public int Type;
		public int StrID;
		public int UIID;
		public int ActivityID;
		public int Param;
		public int EventID;
		public int FuncBaseID;
		public int SortId;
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
			Name = columns[1];
			// Icon is parsed as an integer, so a non-numeric cell throws FormatException.
			Icon = int.Parse(columns[2]);
			Type = int.Parse(columns[3]);
			StrID = int.Parse(columns[4]);
			UIID = int.Parse(columns[5]);
			ActivityID = int.Parse(columns[6]);
			Param = int.Parse(columns[7]);
			EventID = int.Parse(columns[8]);
			FuncBaseID = int.Parse(columns[9]);
			SortId = int.Parse(columns[10]);
			mIsInit = true;
		}
		
		public int GetId()
		{
			return ID;
		}
		
		/// <summary>
		/// Reads columns 1 to 10 from the stored row into the same fields as the eager path, then
		/// clears the row.
		/// </summary>
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			Name = columns[1];
			Icon = int.Parse(columns[2]);
			Type = int.Parse(columns[3]);
			StrID = int.Parse(columns[4]);
			UIID = int.Parse(columns[5]);
			ActivityID = int.Parse(columns[6]);
			Param = int.Parse(columns[7]);
			EventID = int.Parse(columns[8]);
			FuncBaseID = int.Parse(columns[9]);
			SortId = int.Parse(columns[10]);
			mIsInit = true;
			dataRow = string.Empty;
		}
		
	}
}
