/*
 * Parses one tab-separated row into a level-banded reward entry: low and high experience, two item
 * id/count pairs for each tier and a job-change limit. Item ids and counts alternate in the row,
 * so each pair of lists is filled in step. Load parses the row at once or, in delayed mode, keeps
 * it and parses ID only, leaving Init to fill the rest and clear the row.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
	public class Tab_FindRewardClass : IDataUnit
	{
		public int ID;

		public int BaseID;

		public int MinLvl;

		public int MaxLvl;

		public int CSLvl;

		public int LowExp;

		/// <summary>
		/// Holds columns 6 and 8, while LowItemCountList gets columns 7 and 9. For example,
		/// 2001,10,2002,4 gives ids [2001,2002] and counts [10,4].
		/// </summary>
		public List<int> LowItemIDList = new List<int>();

		public List<int> LowItemCountList = new List<int>();

		public int HighExp;

		/// <summary>
		/// Holds columns 11 and 13, paired index by index with the counts from columns 12 and 14.
		/// </summary>
		public List<int> HighItemIDList = new List<int>();

		public List<int> HighItemCountList = new List<int>();

		public int ChangeJobLimit;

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
				BaseID = int.Parse(array[1]);
				MinLvl = int.Parse(array[2]);
				MaxLvl = int.Parse(array[3]);
				CSLvl = int.Parse(array[4]);
				LowExp = int.Parse(array[5]);
				LowItemIDList.Add(int.Parse(array[6]));
				LowItemCountList.Add(int.Parse(array[7]));
				LowItemIDList.Add(int.Parse(array[8]));
				LowItemCountList.Add(int.Parse(array[9]));
				HighExp = int.Parse(array[10]);
				HighItemIDList.Add(int.Parse(array[11]));
				HighItemCountList.Add(int.Parse(array[12]));
				HighItemIDList.Add(int.Parse(array[13]));
				HighItemCountList.Add(int.Parse(array[14]));
				ChangeJobLimit = int.Parse(array[15]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Parses columns 1 to 15 from the stored row, keeps ID as Load parsed it, then clears the
		/// row.
		/// </summary>
		private void Init()
		{
			string[] array = dataRow.Split('\u0009');
			BaseID = int.Parse(array[1]);
			MinLvl = int.Parse(array[2]);
			MaxLvl = int.Parse(array[3]);
			CSLvl = int.Parse(array[4]);
			LowExp = int.Parse(array[5]);
			LowItemIDList.Add(int.Parse(array[6]));
			LowItemCountList.Add(int.Parse(array[7]));
			LowItemIDList.Add(int.Parse(array[8]));
			LowItemCountList.Add(int.Parse(array[9]));
			HighExp = int.Parse(array[10]);
			HighItemIDList.Add(int.Parse(array[11]));
			HighItemCountList.Add(int.Parse(array[12]));
			HighItemIDList.Add(int.Parse(array[13]));
			HighItemCountList.Add(int.Parse(array[14]));
			ChangeJobLimit = int.Parse(array[15]);
			mIsInit = true;
			this.dataRow = string.Empty;
		}
	}
}
