/*
 * Parses a 13-column tab-separated row: ID, actType, LevelLimit, then ten drop IDs from columns
 * 3–12 in order. With DataProvider.IsDelayLoad set, Load stores the row and reads just the ID, and
 * the private Init parses columns 1–12 and clears the stored row.
 */
namespace Shark
{
	public class Tab_TianCiHongFuReward : IDataUnit
	{
		public int ID;
		public int actType;
		public int LevelLimit;
		/// <summary>
		/// Column 3+i becomes entry i; for example, column 7 lands at index 4.
		/// </summary>
		public System.Collections.Generic.List<int> DropIdList = new System.Collections.Generic.List<int>();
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
				actType = int.Parse(splits[1]);
				LevelLimit = int.Parse(splits[2]);
				DropIdList.Add(int.Parse(splits[3]));
				DropIdList.Add(int.Parse(splits[4]));
				DropIdList.Add(int.Parse(splits[5]));
				DropIdList.Add(int.Parse(splits[6]));
				DropIdList.Add(int.Parse(splits[7]));
				DropIdList.Add(int.Parse(splits[8]));
				DropIdList.Add(int.Parse(splits[9]));
				DropIdList.Add(int.Parse(splits[10]));
				DropIdList.Add(int.Parse(splits[11]));
				DropIdList.Add(int.Parse(splits[12]));
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			// After this runs, dataRow is empty. A repeat call would split it into one empty cell
			// and fail at splits[1].
			string[] splits = dataRow.Split(new char[]{'\t'});
			actType = int.Parse(splits[1]);
			LevelLimit = int.Parse(splits[2]);
			DropIdList.Add(int.Parse(splits[3]));
			DropIdList.Add(int.Parse(splits[4]));
			DropIdList.Add(int.Parse(splits[5]));
			DropIdList.Add(int.Parse(splits[6]));
			DropIdList.Add(int.Parse(splits[7]));
			DropIdList.Add(int.Parse(splits[8]));
			DropIdList.Add(int.Parse(splits[9]));
			DropIdList.Add(int.Parse(splits[10]));
			DropIdList.Add(int.Parse(splits[11]));
			DropIdList.Add(int.Parse(splits[12]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	public class Tab_TianCiHongFuRewardProvider : DataInstance<Tab_TianCiHongFuReward> 
	{
	
	}
}
