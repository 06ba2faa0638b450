/*
 * Reads a tab-separated row of eight integer columns, the first being the ID used by GetId.
 * Parsing is full and immediate unless delayed loading is on, in which case Init parses columns 1
 * to 7 later from the kept row.
 */
namespace Shark
{
	using System;
	using UnityEngine;

	public class Tab_SkillCalculate : IDataUnit
	{
		public int ID;
		public int BaseValue;
		public int MaxBaseVal;
		public int MandomWeight;
		public int SkillExId;
		public int SkillLevelValue;
		public int TheurgyLevelValue;
		public int MaxTheurgyLevelVal;

		#region IDataUnit member

		private string dataRow = string.Empty;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// With no tab in the row, IndexOf returns -1 and Substring throws
				// ArgumentOutOfRangeException.
				ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				var __dataArr = dataRow.Split('\t');
				ID = int.Parse(__dataArr[0]);
				BaseValue = int.Parse(__dataArr[1]);
				MaxBaseVal = int.Parse(__dataArr[2]);
				MandomWeight = int.Parse(__dataArr[3]);
				SkillExId = int.Parse(__dataArr[4]);
				SkillLevelValue = int.Parse(__dataArr[5]);
				TheurgyLevelValue = int.Parse(__dataArr[6]);
				MaxTheurgyLevelVal = int.Parse(__dataArr[7]);

				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		private bool mIsInit = false;

		/// <summary>
		/// Must follow a delayed Load. It sets mIsInit and clears dataRow so the raw text is not
		/// kept after parsing.
		/// </summary>
		private void Init()
		{
			var __dataArr = dataRow.Split('\t');
			BaseValue = int.Parse(__dataArr[1]);
			MaxBaseVal = int.Parse(__dataArr[2]);
			MandomWeight = int.Parse(__dataArr[3]);
			SkillExId = int.Parse(__dataArr[4]);
			SkillLevelValue = int.Parse(__dataArr[5]);
			TheurgyLevelValue = int.Parse(__dataArr[6]);
			MaxTheurgyLevelVal = int.Parse(__dataArr[7]);

			mIsInit = true;
			dataRow = string.Empty;
		}

		#endregion
	}

	public class Tab_SkillCalculateProvider : DataInstance<Tab_SkillCalculate>
	{
	}

}
