/*
 * Turns a 25-column tab-separated row into a record with five scalar fields and two ten-entry
 * integer lists. Load either parses everything at once or, when DataProvider.IsDelayLoad is true,
 * stores the row and parses only the leading ID. The private Init then fills the other fields from
 * the stored row and empties it, so the two paths must stay identical column for column.
 */
namespace Shark
{
	public class Tab_TianCiHongFuBase : IDataUnit
	{
		public int ID;
		public int actType;
		public int MaxNum;
		public string BeiJing;
		public string TitleDesc;
		/// <summary>
		/// Entry i comes from column 5+i, so entry 0 is column 5 and entry 9 is column 14. It lines
		/// up by position with ContinueTimeList entry i, which comes from column 15+i.
		/// </summary>
		public System.Collections.Generic.List<int> ShowTimeList = new System.Collections.Generic.List<int>();
		public System.Collections.Generic.List<int> ContinueTimeList = new System.Collections.Generic.List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// ID is the text before the first tab. A row without a tab makes IndexOf return
				// -1, and Substring throws ArgumentOutOfRangeException.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Every int.Parse throws on an empty or non-numeric cell. A row with fewer than 25
				// cells throws IndexOutOfRangeException, and cells past index 24 are ignored.
				string[] splits = dataRow.Split(new char[]{'\t'});
				ID = int.Parse(splits[0]);
				actType = int.Parse(splits[1]);
				MaxNum = int.Parse(splits[2]);
				BeiJing = splits[3];
				TitleDesc = splits[4];
				ShowTimeList.Add(int.Parse(splits[5]));
				ShowTimeList.Add(int.Parse(splits[6]));
				ShowTimeList.Add(int.Parse(splits[7]));
				ShowTimeList.Add(int.Parse(splits[8]));
				ShowTimeList.Add(int.Parse(splits[9]));
				ShowTimeList.Add(int.Parse(splits[10]));
				ShowTimeList.Add(int.Parse(splits[11]));
				ShowTimeList.Add(int.Parse(splits[12]));
				ShowTimeList.Add(int.Parse(splits[13]));
				ShowTimeList.Add(int.Parse(splits[14]));
				ContinueTimeList.Add(int.Parse(splits[15]));
				ContinueTimeList.Add(int.Parse(splits[16]));
				ContinueTimeList.Add(int.Parse(splits[17]));
				ContinueTimeList.Add(int.Parse(splits[18]));
				ContinueTimeList.Add(int.Parse(splits[19]));
				ContinueTimeList.Add(int.Parse(splits[20]));
				ContinueTimeList.Add(int.Parse(splits[21]));
				ContinueTimeList.Add(int.Parse(splits[22]));
				ContinueTimeList.Add(int.Parse(splits[23]));
				ContinueTimeList.Add(int.Parse(splits[24]));
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			// The lists are appended to, not reset, so each holds ten entries only if this runs
			// once after a delayed Load.
			string[] splits = dataRow.Split(new char[]{'\t'});
			actType = int.Parse(splits[1]);
			MaxNum = int.Parse(splits[2]);
			BeiJing = splits[3];
			TitleDesc = splits[4];
			ShowTimeList.Add(int.Parse(splits[5]));
			ShowTimeList.Add(int.Parse(splits[6]));
			ShowTimeList.Add(int.Parse(splits[7]));
			ShowTimeList.Add(int.Parse(splits[8]));
			ShowTimeList.Add(int.Parse(splits[9]));
			ShowTimeList.Add(int.Parse(splits[10]));
			ShowTimeList.Add(int.Parse(splits[11]));
			ShowTimeList.Add(int.Parse(splits[12]));
			ShowTimeList.Add(int.Parse(splits[13]));
			ShowTimeList.Add(int.Parse(splits[14]));
			ContinueTimeList.Add(int.Parse(splits[15]));
			ContinueTimeList.Add(int.Parse(splits[16]));
			ContinueTimeList.Add(int.Parse(splits[17]));
			ContinueTimeList.Add(int.Parse(splits[18]));
			ContinueTimeList.Add(int.Parse(splits[19]));
			ContinueTimeList.Add(int.Parse(splits[20]));
			ContinueTimeList.Add(int.Parse(splits[21]));
			ContinueTimeList.Add(int.Parse(splits[22]));
			ContinueTimeList.Add(int.Parse(splits[23]));
			ContinueTimeList.Add(int.Parse(splits[24]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	public class Tab_TianCiHongFuBaseProvider : DataInstance<Tab_TianCiHongFuBase> 
	{
	
	}
}
