/*
 * Parses a tab-separated row into an ID and four integer columns. It does this eagerly, or, under
 * delayed loading, stores the row and parses only the ID until Init runs.
 */
namespace Shark
{
	using System;
	using UnityEngine;

	public class Tab_SignTotalReward : IDataUnit
	{
		public int ID;
		public int ItemType;
		public int ItemID;
		public int ItemNum;
		public int Index;

		#region IDataUnit member

		private string dataRow = string.Empty;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				var __dataArr = dataRow.Split('\t');
				ID = int.Parse(__dataArr[0]);
				ItemType = int.Parse(__dataArr[1]);
				ItemID = int.Parse(__dataArr[2]);
				ItemNum = int.Parse(__dataArr[3]);
				// Index comes from the fifth column; any non-integer text there throws
				// FormatException.
				Index = int.Parse(__dataArr[4]);

				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		private bool mIsInit = false;

		/// <summary>
		/// Needs a preceding delayed Load: with dataRow empty, Split yields a single element and
		/// reading index 1 throws.
		/// </summary>
		private void Init()
		{
			var __dataArr = dataRow.Split('\t');
			ItemType = int.Parse(__dataArr[1]);
			ItemID = int.Parse(__dataArr[2]);
			ItemNum = int.Parse(__dataArr[3]);
			Index = int.Parse(__dataArr[4]);

			mIsInit = true;
			dataRow = string.Empty;
		}

		#endregion
	}

	public class Tab_SignTotalRewardProvider : DataInstance<Tab_SignTotalReward>
	{
	}

}
