/*
 * Turns one tab-separated row of ten columns into a text entry with these parts: a scene id, a
 * weight and minimum and maximum bounds for level, advance and VIP. Load parses everything at once
 * unless DataProvider.IsDelayLoad is set. In that case it stores the row and parses only the ID,
 * and Init later parses the rest.
 */
namespace Shark
{
	public class Tab_StrLoading : IDataUnit
	{
		public int ID;
		public string Text;
		public int SceneID;
		public int Weight;
		public int LvlMin;
		public int LvlMax;
		public int AdvanceMin;
		public int AdvanceMax;
		public int VIPMin;
		public int VIPMax;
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
			Text = columns[1];
			SceneID = int.Parse(columns[2]);
			Weight = int.Parse(columns[3]);
			// Level, advance and VIP bounds come in min and max column pairs 4 and 5, 6 and 7, and
			// 8 and 9; no ordering within a pair is checked here.
			LvlMin = int.Parse(columns[4]);
			LvlMax = int.Parse(columns[5]);
			AdvanceMin = int.Parse(columns[6]);
			AdvanceMax = int.Parse(columns[7]);
			VIPMin = int.Parse(columns[8]);
			VIPMax = int.Parse(columns[9]);
			mIsInit = true;
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			Text = columns[1];
			SceneID = int.Parse(columns[2]);
			Weight = int.Parse(columns[3]);
			LvlMin = int.Parse(columns[4]);
			LvlMax = int.Parse(columns[5]);
			AdvanceMin = int.Parse(columns[6]);
			AdvanceMax = int.Parse(columns[7]);
			VIPMin = int.Parse(columns[8]);
			VIPMax = int.Parse(columns[9]);
			mIsInit = true;
			dataRow = string.Empty;
		}
		
	}
}
