/*
 * Parses a tab-separated level row of 21 columns: ten integers, two logic entries each followed by
 * a block of four parameters, and a closing description string. Parsing happens in Load unless
 * DataProvider.IsDelayLoad is set. In that case Load keeps the row and parses only the ID, and
 * Init parses columns 1 to 20 later.
 */
namespace Shark
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;

	public class Tab_SkillLevel : IDataUnit
	{
		public int ID;
		public int Level;
		public int LevelLimit;
		public int GoldType;
		public int PayGold;
		public int ItemID;
		public int PayItem;
		public int NextLevel;
		public int AdvancedExp;
		public int BattlePower;
		/// <summary>
		/// Holds two entries: index 0 from column 10 and index 1 from column 15.
		/// </summary>
		public List<int> LogicList = new List<int>();
		/// <summary>
		/// Parameters for LogicList[0], from columns 11 to 14.
		/// </summary>
		public List<int> LogicOneParamList = new List<int>();
		/// <summary>
		/// Parameters for LogicList[1], from columns 16 to 19.
		/// </summary>
		public List<int> LogicTowParamList = new List<int>();
		public string LevelUpDesc;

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
				Level = int.Parse(__dataArr[1]);
				LevelLimit = int.Parse(__dataArr[2]);
				GoldType = int.Parse(__dataArr[3]);
				PayGold = int.Parse(__dataArr[4]);
				ItemID = int.Parse(__dataArr[5]);
				PayItem = int.Parse(__dataArr[6]);
				NextLevel = int.Parse(__dataArr[7]);
				AdvancedExp = int.Parse(__dataArr[8]);
				BattlePower = int.Parse(__dataArr[9]);
				// Columns interleave each logic value with its own parameters. Column 10 holding 4
				// and columns 11 to 14 holding 1, 2, 3, 4 give LogicList[0] = 4 and
				// LogicOneParamList = [1, 2, 3, 4].
				LogicList.Add(int.Parse(__dataArr[10]));
				LogicOneParamList.Add(int.Parse(__dataArr[11]));
				LogicOneParamList.Add(int.Parse(__dataArr[12]));
				LogicOneParamList.Add(int.Parse(__dataArr[13]));
				LogicOneParamList.Add(int.Parse(__dataArr[14]));
				LogicList.Add(int.Parse(__dataArr[15]));
				LogicTowParamList.Add(int.Parse(__dataArr[16]));
				LogicTowParamList.Add(int.Parse(__dataArr[17]));
				LogicTowParamList.Add(int.Parse(__dataArr[18]));
				LogicTowParamList.Add(int.Parse(__dataArr[19]));
				// The description is the last column and is taken as raw text, so a tab inside it
				// would cut it short at the split.
				LevelUpDesc = __dataArr[20];

				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		private bool mIsInit = false;

		/// <summary>
		/// Must follow a delayed Load; an empty dataRow splits into one element and index 1 throws.
		/// </summary>
		private void Init()
		{
			var __dataArr = dataRow.Split('\t');
			Level = int.Parse(__dataArr[1]);
			LevelLimit = int.Parse(__dataArr[2]);
			GoldType = int.Parse(__dataArr[3]);
			PayGold = int.Parse(__dataArr[4]);
			ItemID = int.Parse(__dataArr[5]);
			PayItem = int.Parse(__dataArr[6]);
			NextLevel = int.Parse(__dataArr[7]);
			AdvancedExp = int.Parse(__dataArr[8]);
			BattlePower = int.Parse(__dataArr[9]);
			LogicList.Add(int.Parse(__dataArr[10]));
			LogicOneParamList.Add(int.Parse(__dataArr[11]));
			LogicOneParamList.Add(int.Parse(__dataArr[12]));
			LogicOneParamList.Add(int.Parse(__dataArr[13]));
			LogicOneParamList.Add(int.Parse(__dataArr[14]));
			LogicList.Add(int.Parse(__dataArr[15]));
			LogicTowParamList.Add(int.Parse(__dataArr[16]));
			LogicTowParamList.Add(int.Parse(__dataArr[17]));
			LogicTowParamList.Add(int.Parse(__dataArr[18]));
			LogicTowParamList.Add(int.Parse(__dataArr[19]));
			LevelUpDesc = __dataArr[20];

			mIsInit = true;
			dataRow = string.Empty;
		}

		#endregion
	}

	public class Tab_SkillLevelProvider : DataInstance<Tab_SkillLevel>
	{
	}

}
