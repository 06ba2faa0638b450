/*
 * Parses one tab-separated row into a reward tier: a score threshold, a level, an id, four bonus
 * indexes and a flag id. Full loading parses all nine columns in Load. Delayed loading parses only
 * ID there and leaves the rest, including the four BonusIndexList entries, to Init, which then
 * clears the stored row.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
	public class Tab_EternalTreasureReward : IDataUnit
	{
		public int ID;

		public int ScoreLimit;

		public int Level;

		public int DicId;

		/// <summary>
		/// Holds columns 4 to 7 in order; values are appended, so a repeated parse grows the list
		/// past four entries.
		/// </summary>
		public List<int> BonusIndexList = new List<int>();

		public int FlagId;

		private string dataRow = string.Empty;

		private bool mIsInit;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\u0009')));
			}
			else
			{
				string[] array = dataRow.Split('\u0009');
				ID = int.Parse(array[0]);
				ScoreLimit = int.Parse(array[1]);
				Level = int.Parse(array[2]);
				DicId = int.Parse(array[3]);
				BonusIndexList.Add(int.Parse(array[4]));
				BonusIndexList.Add(int.Parse(array[5]));
				BonusIndexList.Add(int.Parse(array[6]));
				BonusIndexList.Add(int.Parse(array[7]));
				FlagId = int.Parse(array[8]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] array = dataRow.Split('\u0009');
			ScoreLimit = int.Parse(array[1]);
			Level = int.Parse(array[2]);
			DicId = int.Parse(array[3]);
			BonusIndexList.Add(int.Parse(array[4]));
			BonusIndexList.Add(int.Parse(array[5]));
			BonusIndexList.Add(int.Parse(array[6]));
			BonusIndexList.Add(int.Parse(array[7]));
			FlagId = int.Parse(array[8]);
			mIsInit = true;
			this.dataRow = string.Empty;
		}
	}
}
