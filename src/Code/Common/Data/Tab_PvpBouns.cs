/*
 * Parses one tab-separated row into an ID, a ShowItemID and three bonus entries, each an ID and a
 * count. Parsing happens eagerly, or, under DataProvider.IsDelayLoad, only ID is parsed until Init
 * reads the rest.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
	public class Tab_PvpBouns : IDataUnit
	{
		public int ID;
		public int ShowItemID;
		/// <summary>
		/// BonusIDList[i] and BonusNumList[i] come from columns 2+2i and 3+2i, so bonus 1 pairs
		/// column 4 with column 5; both lists hold three entries.
		/// </summary>
		public List<int> BonusIDList = new List<int>();
		public List<int> BonusNumList = new List<int>();

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] data = dataRow.Split('\t');
				ID = int.Parse(data[0]);
				ShowItemID = int.Parse(data[1]);
				BonusIDList.Add(int.Parse(data[2]));
				BonusNumList.Add(int.Parse(data[3]));
				BonusIDList.Add(int.Parse(data[4]));
				BonusNumList.Add(int.Parse(data[5]));
				BonusIDList.Add(int.Parse(data[6]));
				BonusNumList.Add(int.Parse(data[7]));

				mIsInit = true;
			}
		}
 
		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] data = dataRow.Split('\t');
			ShowItemID = int.Parse(data[1]);
			BonusIDList.Add(int.Parse(data[2]));
			BonusNumList.Add(int.Parse(data[3]));
			BonusIDList.Add(int.Parse(data[4]));
			BonusNumList.Add(int.Parse(data[5]));
			BonusIDList.Add(int.Parse(data[6]));
			BonusNumList.Add(int.Parse(data[7]));

			mIsInit = true;
			dataRow = string.Empty;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
