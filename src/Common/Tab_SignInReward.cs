/*
 * Turns one tab-separated text row into a record of seven integer columns. It parses them all at
 * once, or, when DataProvider.IsDelayLoad is set, keeps the raw row and parses only the leading ID
 * until Init fills the rest.
 */
namespace Shark
{
	using System;
	using UnityEngine;

	public class Tab_SignInReward : IDataUnit
	{
		public int ID;
		public int ItemType;
		public int ItemID;
		public int ItemNum;
		public int VipLvl;
		public int VipTime;
		public int LevelPart;

		#region IDataUnit member

		private string dataRow = string.Empty;

		public void Load(string dataRow)
		{
			// In delayed mode only the text before the first tab is parsed. A row without any tab
			// makes IndexOf return -1 and Substring throw.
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
				VipLvl = int.Parse(__dataArr[4]);
				VipTime = int.Parse(__dataArr[5]);
				LevelPart = int.Parse(__dataArr[6]);

				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		private bool mIsInit = false;

		private void Init()
		{
			var __dataArr = dataRow.Split('\t');
			ItemType = int.Parse(__dataArr[1]);
			ItemID = int.Parse(__dataArr[2]);
			ItemNum = int.Parse(__dataArr[3]);
			VipLvl = int.Parse(__dataArr[4]);
			VipTime = int.Parse(__dataArr[5]);
			LevelPart = int.Parse(__dataArr[6]);

			mIsInit = true;
			dataRow = string.Empty;
		}

		#endregion
	}

	public class Tab_SignInRewardProvider : DataInstance<Tab_SignInReward>
	{
	}

}
