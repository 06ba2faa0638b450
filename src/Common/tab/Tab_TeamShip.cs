/*
 * Parses one tab-separated row of 13 columns into an ID, two text fields (Name and Icon) and ten
 * ints. With DataProvider.IsDelayLoad set, Load stores the row and parses only the ID, and the
 * private Init fills the rest later; otherwise Load fills all fields at once.
 */
namespace Shark
{
	public class Tab_TeamShip : IDataUnit
	{
		public int ID;
		public string Name;
		/// <summary>
		/// Icon is kept here as raw text, whereas Tab_TaoZhuangBase parses its Icon column as an
		/// int.
		/// </summary>
		public string Icon;
		public int Tips;
		public int FakeObjectID;
		public int CharMountID;
		public int GetPathID;
		public int GetPathItemId;
		public int UnlockType;
		public int UnlockParam;
		public int StartEffectId;
		public int EndEffectId;
		public int EnterEffectId;
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the leading ID is parsed, so GetId works before Init. A row without a tab
				// throws ArgumentOutOfRangeException.
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataArray = dataRow.Split(new char[] {'\t'});
				this.ID = int.Parse(dataArray[0] );
				this.Name = dataArray[1] ;
				this.Icon = dataArray[2] ;
				this.Tips = int.Parse(dataArray[3] );
				this.FakeObjectID = int.Parse(dataArray[4] );
				this.CharMountID = int.Parse(dataArray[5] );
				this.GetPathID = int.Parse(dataArray[6] );
				this.GetPathItemId = int.Parse(dataArray[7] );
				this.UnlockType = int.Parse(dataArray[8] );
				this.UnlockParam = int.Parse(dataArray[9] );
				this.StartEffectId = int.Parse(dataArray[10] );
				this.EndEffectId = int.Parse(dataArray[11] );
				this.EnterEffectId = int.Parse(dataArray[12] );
				this.mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] dataArray = dataRow.Split(new char[] {'\t'});
			this.Name = dataArray[1] ;
			this.Icon = dataArray[2] ;
			this.Tips = int.Parse(dataArray[3] );
			this.FakeObjectID = int.Parse(dataArray[4] );
			this.CharMountID = int.Parse(dataArray[5] );
			this.GetPathID = int.Parse(dataArray[6] );
			this.GetPathItemId = int.Parse(dataArray[7] );
			this.UnlockType = int.Parse(dataArray[8] );
			this.UnlockParam = int.Parse(dataArray[9] );
			this.StartEffectId = int.Parse(dataArray[10] );
			this.EndEffectId = int.Parse(dataArray[11] );
			this.EnterEffectId = int.Parse(dataArray[12] );
			this.mIsInit = true;
			// Because the row is cleared after parsing, Init cannot be repeated on this object.
			dataRow = string.Empty;
		}
	
	}
}
