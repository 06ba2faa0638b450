/*
 * Parses a 13-column tab-separated row into four bonuses, each split over three parallel lists of
 * type, ID and number. Load does this at once or, under DataProvider.IsDelayLoad, keeps the row
 * and its ID and leaves the rest to the private Init, which also clears the row.
 */
namespace Shark
{
	public class Tab_TimingBox : IDataUnit
	{
		public int ID;
		/// <summary>
		/// Bonus k (0–3) reads its type, ID and number from columns 1+3k, 2+3k and 3+3k, so the
		/// last bonus is columns 10–12.
		/// </summary>
		public System.Collections.Generic.List<int> BonusTypeList = new System.Collections.Generic.List<int>();
		public System.Collections.Generic.List<int> BonusIDList = new System.Collections.Generic.List<int>();
		public System.Collections.Generic.List<int> BonusNumList = new System.Collections.Generic.List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] splits = dataRow.Split(new char[]{'\t'});
				ID = int.Parse(splits[0]);
				BonusTypeList.Add(int.Parse(splits[1]));
				BonusIDList.Add(int.Parse(splits[2]));
				BonusNumList.Add(int.Parse(splits[3]));
				BonusTypeList.Add(int.Parse(splits[4]));
				BonusIDList.Add(int.Parse(splits[5]));
				BonusNumList.Add(int.Parse(splits[6]));
				BonusTypeList.Add(int.Parse(splits[7]));
				BonusIDList.Add(int.Parse(splits[8]));
				BonusNumList.Add(int.Parse(splits[9]));
				BonusTypeList.Add(int.Parse(splits[10]));
				BonusIDList.Add(int.Parse(splits[11]));
				BonusNumList.Add(int.Parse(splits[12]));
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			// A row shorter than 13 cells throws IndexOutOfRangeException after some Adds have
			// run, leaving the lists partly filled and mIsInit false.
			string[] splits = dataRow.Split(new char[]{'\t'});
			BonusTypeList.Add(int.Parse(splits[1]));
			BonusIDList.Add(int.Parse(splits[2]));
			BonusNumList.Add(int.Parse(splits[3]));
			BonusTypeList.Add(int.Parse(splits[4]));
			BonusIDList.Add(int.Parse(splits[5]));
			BonusNumList.Add(int.Parse(splits[6]));
			BonusTypeList.Add(int.Parse(splits[7]));
			BonusIDList.Add(int.Parse(splits[8]));
			BonusNumList.Add(int.Parse(splits[9]));
			BonusTypeList.Add(int.Parse(splits[10]));
			BonusIDList.Add(int.Parse(splits[11]));
			BonusNumList.Add(int.Parse(splits[12]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	public class Tab_TimingBoxProvider : DataInstance<Tab_TimingBox> 
	{
	
	}
}
