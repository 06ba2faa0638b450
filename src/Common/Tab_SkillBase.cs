/*
 * Parses a tab-separated skill row of sixteen columns into strings, integers and two booleans. It
 * does this eagerly, or, under DataProvider.IsDelayLoad, keeps the row and parses only the Id
 * until Init completes the rest.
 */
namespace Shark
{
	using System;
	using UnityEngine;

	public class Tab_SkillBase : IDataUnit
	{
		public int Id;
		public string Name;
		public int LevelUpID;
		public bool IsShowSkillName;
		public bool IsAutoSelectTar;
		public string Icon;
		public int SkillClass;
		public int UseType;
		public int IsMove;
		public int IsMoveBreak;
		public int IsSkillBreak;
		public int IsBreakBeAttacked;
		public int TargetType;
		public int SelLogic;
		public int IsNeedStopEffectId;
		public int IsTargetDieBreak;

		#region IDataUnit member

		/// <summary>
		/// Raw row kept between a delayed Load and Init, cleared once Init has parsed it.
		/// </summary>
		private string dataRow = string.Empty;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				var __dataArr = dataRow.Split('\t');
				Id = int.Parse(__dataArr[0]);
				// Name is taken as text without trimming, so an empty cell gives an empty Name.
				Name = __dataArr[1];
				LevelUpID = int.Parse(__dataArr[2]);
				// Booleans accept "true" in any casing; any other text, including "1", yields
				// false rather than throwing.
				IsShowSkillName = (__dataArr[3].ToUpper().Equals("TRUE") ? true : false);
				IsAutoSelectTar = (__dataArr[4].ToUpper().Equals("TRUE") ? true : false);
				Icon = __dataArr[5];
				SkillClass = int.Parse(__dataArr[6]);
				UseType = int.Parse(__dataArr[7]);
				IsMove = int.Parse(__dataArr[8]);
				IsMoveBreak = int.Parse(__dataArr[9]);
				IsSkillBreak = int.Parse(__dataArr[10]);
				IsBreakBeAttacked = int.Parse(__dataArr[11]);
				TargetType = int.Parse(__dataArr[12]);
				SelLogic = int.Parse(__dataArr[13]);
				IsNeedStopEffectId = int.Parse(__dataArr[14]);
				IsTargetDieBreak = int.Parse(__dataArr[15]);

				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		private bool mIsInit = false;

		/// <summary>
		/// Fills columns 1 to 15 from the stored row. Calling it without a preceding delayed Load
		/// splits an empty row and fails at index 1.
		/// </summary>
		private void Init()
		{
			var __dataArr = dataRow.Split('\t');
			Name = __dataArr[1];
			LevelUpID = int.Parse(__dataArr[2]);
			IsShowSkillName = (__dataArr[3].ToUpper().Equals("TRUE") ? true : false);
			IsAutoSelectTar = (__dataArr[4].ToUpper().Equals("TRUE") ? true : false);
			Icon = __dataArr[5];
			SkillClass = int.Parse(__dataArr[6]);
			UseType = int.Parse(__dataArr[7]);
			IsMove = int.Parse(__dataArr[8]);
			IsMoveBreak = int.Parse(__dataArr[9]);
			IsSkillBreak = int.Parse(__dataArr[10]);
			IsBreakBeAttacked = int.Parse(__dataArr[11]);
			TargetType = int.Parse(__dataArr[12]);
			SelLogic = int.Parse(__dataArr[13]);
			IsNeedStopEffectId = int.Parse(__dataArr[14]);
			IsTargetDieBreak = int.Parse(__dataArr[15]);

			mIsInit = true;
			dataRow = string.Empty;
		}

		#endregion
	}

	/// <summary>
	/// Declares no members of its own, only closing DataInstance over this row type.
	/// </summary>
	public class Tab_SkillBaseProvider : DataInstance<Tab_SkillBase>
	{
	}

}
