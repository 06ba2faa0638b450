/*
 * Turns one tab-separated row of at least 62 columns into a skill record keyed by SkillExID in
 * column 0. The record holds strings, integers, booleans, a float and several fixed-length integer
 * lists. With DataProvider.IsDelayLoad set, Load stores the row and parses only the ID, leaving
 * Init to parse columns 1 to 61 and drop the stored row; otherwise Load parses everything at once.
 * Both paths repeat the same column layout, so a column change has to be made in both.
 */
namespace Shark
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
using System.Globalization;

	public class Tab_SkillEx : IDataUnit
	{
		public int SkillExID;
		public string Name;
		public bool IsPuGong;
		public int NextSkillExId;
		public bool IsBlood;
		public bool IsUsePassive;
		/// <summary>
		/// Filled from columns 15 to 17, so it holds three entries after one parse; Add appends and
		/// the list is not cleared first.
		/// </summary>
		public List<int> TheurgyReplaceIDList = new List<int>();
		public int BaseId;
		public string Icon;
		public string SkillType;
		public string SkillDesc;
		public string TheurgyVerse;
		public string TheurgyDesc;
		public string TheurgyNextLevelDes;
		public string TheurgyRangeDes;
		public int SkillReplaceID;
		public int TheurgyUpID;
		public int level;
		public int SkillLogic;
		/// <summary>
		/// Four entries from columns 21 to 24.
		/// </summary>
		public List<int> LogicParamList = new List<int>();
		public float Radius;
		public int CDTimeId;
		public int SkillDelayTime;
		public int SkillContinueTime;
		public int YinChangTime;
		public int Forced;
		/// <summary>
		/// DelType_List, DelNum_List, GainsType_List and GainsNum_List each receive one entry, from
		/// columns 31 to 34 respectively.
		/// </summary>
		public List<int> DelType_List = new List<int>();
		public List<int> DelNum_List = new List<int>();
		public List<int> GainsType_List = new List<int>();
		public List<int> GainsNum_List = new List<int>();
		/// <summary>
		/// Ten entries from columns 35 to 44, in column order.
		/// </summary>
		public List<int> Impact_List = new List<int>();
		public int SatrtMotionId;
		public List<int> BulletEffectID_List = new List<int>();
		public int HitEffect;
		public int PaoPaoOnStartSkill;
		public bool CanUseInNotIdle;
		public bool CanSynchronization;
		public int ProgressId;
		public int SkillTipId;
		public int AttackFlyRate;
		public int AttackFlyRange;
		public int AttackFlyTime;
		public int Priority;
		public string BigSkillTex;
		public bool IsShenTong;
		public bool IsXingHunSkill;
		public int HitSoundID;
		public int ShowTipId;

		#region IDataUnit member

		/// <summary>
		/// Raw row kept between a delayed Load and Init; Init clears it after parsing.
		/// </summary>
		private string dataRow = string.Empty;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed. A row with no tab makes IndexOf
				// return -1 and Substring throw.
				SkillExID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				var __dataArr = dataRow.Split('\t');
				SkillExID = int.Parse(__dataArr[0]);
				Name = __dataArr[1];
				// Boolean cells count as true only for "true" in any casing; "1", "yes" or an
				// empty cell give false.
				IsPuGong = (__dataArr[2].ToUpper().Equals("TRUE") ? true : false);
				NextSkillExId = int.Parse(__dataArr[3]);
				IsBlood = (__dataArr[4].ToUpper().Equals("TRUE") ? true : false);
				IsUsePassive = (__dataArr[5].ToUpper().Equals("TRUE") ? true : false);
				// BaseId sits in column 6 though declared after TheurgyReplaceIDList, so columns
				// do not follow field declaration order here.
				BaseId = int.Parse(__dataArr[6]);
				Icon = __dataArr[7];
				SkillType = __dataArr[8];
				SkillDesc = __dataArr[9];
				TheurgyVerse = __dataArr[10];
				TheurgyDesc = __dataArr[11];
				TheurgyNextLevelDes = __dataArr[12];
				TheurgyRangeDes = __dataArr[13];
				SkillReplaceID = int.Parse(__dataArr[14]);
				TheurgyReplaceIDList.Add(int.Parse(__dataArr[15]));
				TheurgyReplaceIDList.Add(int.Parse(__dataArr[16]));
				TheurgyReplaceIDList.Add(int.Parse(__dataArr[17]));
				TheurgyUpID = int.Parse(__dataArr[18]);
				level = int.Parse(__dataArr[19]);
				SkillLogic = int.Parse(__dataArr[20]);
				LogicParamList.Add(int.Parse(__dataArr[21]));
				LogicParamList.Add(int.Parse(__dataArr[22]));
				LogicParamList.Add(int.Parse(__dataArr[23]));
				LogicParamList.Add(int.Parse(__dataArr[24]));
				// InvariantCulture makes "1.5" read as 1.5 on every device, whereas a culture with
				// a comma decimal separator could read it differently.
				Radius = float.Parse(__dataArr[25], CultureInfo.InvariantCulture);
				CDTimeId = int.Parse(__dataArr[26]);
				SkillDelayTime = int.Parse(__dataArr[27]);
				SkillContinueTime = int.Parse(__dataArr[28]);
				YinChangTime = int.Parse(__dataArr[29]);
				Forced = int.Parse(__dataArr[30]);
				DelType_List.Add(int.Parse(__dataArr[31]));
				DelNum_List.Add(int.Parse(__dataArr[32]));
				GainsType_List.Add(int.Parse(__dataArr[33]));
				GainsNum_List.Add(int.Parse(__dataArr[34]));
				Impact_List.Add(int.Parse(__dataArr[35]));
				Impact_List.Add(int.Parse(__dataArr[36]));
				Impact_List.Add(int.Parse(__dataArr[37]));
				Impact_List.Add(int.Parse(__dataArr[38]));
				Impact_List.Add(int.Parse(__dataArr[39]));
				Impact_List.Add(int.Parse(__dataArr[40]));
				Impact_List.Add(int.Parse(__dataArr[41]));
				Impact_List.Add(int.Parse(__dataArr[42]));
				Impact_List.Add(int.Parse(__dataArr[43]));
				Impact_List.Add(int.Parse(__dataArr[44]));
				SatrtMotionId = int.Parse(__dataArr[45]);
				// Only one bullet effect column exists, so BulletEffectID_List gains exactly one
				// entry per parse.
				BulletEffectID_List.Add(int.Parse(__dataArr[46]));
				HitEffect = int.Parse(__dataArr[47]);
				PaoPaoOnStartSkill = int.Parse(__dataArr[48]);
				CanUseInNotIdle = (__dataArr[49].ToUpper().Equals("TRUE") ? true : false);
				CanSynchronization = (__dataArr[50].ToUpper().Equals("TRUE") ? true : false);
				ProgressId = int.Parse(__dataArr[51]);
				SkillTipId = int.Parse(__dataArr[52]);
				AttackFlyRate = int.Parse(__dataArr[53]);
				AttackFlyRange = int.Parse(__dataArr[54]);
				AttackFlyTime = int.Parse(__dataArr[55]);
				Priority = int.Parse(__dataArr[56]);
				BigSkillTex = __dataArr[57];
				IsShenTong = (__dataArr[58].ToUpper().Equals("TRUE") ? true : false);
				IsXingHunSkill = (__dataArr[59].ToUpper().Equals("TRUE") ? true : false);
				HitSoundID = int.Parse(__dataArr[60]);
				ShowTipId = int.Parse(__dataArr[61]);

				mIsInit = true;
			}
		}

		/// <summary>
		/// Returns SkillExID, the column 0 value available in both loading modes.
		/// </summary>
		public int GetId()
		{
			return SkillExID;
		}

		/// <summary>
		/// Set true by the eager branch of Load or at the end of Init.
		/// </summary>
		private bool mIsInit = false;

		/// <summary>
		/// Requires a preceding delayed Load. It parses columns 1 to 61 because SkillExID is
		/// already set, and an empty dataRow splits into one element, so index 1 throws.
		/// </summary>
		private void Init()
		{
			var __dataArr = dataRow.Split('\t');
			Name = __dataArr[1];
			IsPuGong = (__dataArr[2].ToUpper().Equals("TRUE") ? true : false);
			NextSkillExId = int.Parse(__dataArr[3]);
			IsBlood = (__dataArr[4].ToUpper().Equals("TRUE") ? true : false);
			IsUsePassive = (__dataArr[5].ToUpper().Equals("TRUE") ? true : false);
			BaseId = int.Parse(__dataArr[6]);
			Icon = __dataArr[7];
			SkillType = __dataArr[8];
			SkillDesc = __dataArr[9];
			TheurgyVerse = __dataArr[10];
			TheurgyDesc = __dataArr[11];
			TheurgyNextLevelDes = __dataArr[12];
			TheurgyRangeDes = __dataArr[13];
			SkillReplaceID = int.Parse(__dataArr[14]);
			// Each fill appends, so the list counts above hold only for a single parse of the row.
			TheurgyReplaceIDList.Add(int.Parse(__dataArr[15]));
			TheurgyReplaceIDList.Add(int.Parse(__dataArr[16]));
			TheurgyReplaceIDList.Add(int.Parse(__dataArr[17]));
			TheurgyUpID = int.Parse(__dataArr[18]);
			level = int.Parse(__dataArr[19]);
			SkillLogic = int.Parse(__dataArr[20]);
			LogicParamList.Add(int.Parse(__dataArr[21]));
			LogicParamList.Add(int.Parse(__dataArr[22]));
			LogicParamList.Add(int.Parse(__dataArr[23]));
			LogicParamList.Add(int.Parse(__dataArr[24]));
			Radius = float.Parse(__dataArr[25], CultureInfo.InvariantCulture);
			CDTimeId = int.Parse(__dataArr[26]);
			SkillDelayTime = int.Parse(__dataArr[27]);
			SkillContinueTime = int.Parse(__dataArr[28]);
			YinChangTime = int.Parse(__dataArr[29]);
			Forced = int.Parse(__dataArr[30]);
			DelType_List.Add(int.Parse(__dataArr[31]));
			DelNum_List.Add(int.Parse(__dataArr[32]));
			GainsType_List.Add(int.Parse(__dataArr[33]));
			GainsNum_List.Add(int.Parse(__dataArr[34]));
			Impact_List.Add(int.Parse(__dataArr[35]));
			Impact_List.Add(int.Parse(__dataArr[36]));
			Impact_List.Add(int.Parse(__dataArr[37]));
			Impact_List.Add(int.Parse(__dataArr[38]));
			Impact_List.Add(int.Parse(__dataArr[39]));
			Impact_List.Add(int.Parse(__dataArr[40]));
			Impact_List.Add(int.Parse(__dataArr[41]));
			Impact_List.Add(int.Parse(__dataArr[42]));
			Impact_List.Add(int.Parse(__dataArr[43]));
			Impact_List.Add(int.Parse(__dataArr[44]));
			SatrtMotionId = int.Parse(__dataArr[45]);
			BulletEffectID_List.Add(int.Parse(__dataArr[46]));
			HitEffect = int.Parse(__dataArr[47]);
			PaoPaoOnStartSkill = int.Parse(__dataArr[48]);
			CanUseInNotIdle = (__dataArr[49].ToUpper().Equals("TRUE") ? true : false);
			CanSynchronization = (__dataArr[50].ToUpper().Equals("TRUE") ? true : false);
			ProgressId = int.Parse(__dataArr[51]);
			SkillTipId = int.Parse(__dataArr[52]);
			AttackFlyRate = int.Parse(__dataArr[53]);
			AttackFlyRange = int.Parse(__dataArr[54]);
			AttackFlyTime = int.Parse(__dataArr[55]);
			Priority = int.Parse(__dataArr[56]);
			BigSkillTex = __dataArr[57];
			IsShenTong = (__dataArr[58].ToUpper().Equals("TRUE") ? true : false);
			IsXingHunSkill = (__dataArr[59].ToUpper().Equals("TRUE") ? true : false);
			HitSoundID = int.Parse(__dataArr[60]);
			ShowTipId = int.Parse(__dataArr[61]);

			mIsInit = true;
			// Clearing the row after the full parse releases the raw text, which nothing here
			// reads again.
			dataRow = string.Empty;
		}

		#endregion
	}

	public class Tab_SkillExProvider : DataInstance<Tab_SkillEx>
	{
	}

}
