/*
 * Maps a tab-separated row of thirty integer columns onto fields in declaration order, with column
 * 0 as the ID returned by GetId. Loading is eager unless DataProvider.IsDelayLoad is set. In that
 * case Load keeps the row and parses just the ID, and Init later parses columns 1 to 29 and drops
 * the row. mIsInit records that the full parse has happened.
 */
namespace Shark
{
	using System;
	using UnityEngine;

	public class Tab_SkillAddValue : IDataUnit
	{
		public int ID;
		public int TianFuId;
		public int TianFuLevelValue;
		public int BloodId;
		public int BloodLevelValue;
		public int ZhuanJingId;
		public int ZhuanJingLevelValue;
		public int RuneId;
		public int RuneLevelValue;
		public int RuneJieValue;
		public int LingGangId;
		public int LingGangLevelValue;
		public int HunJiangJiBanId;
		public int HunJiangJiBanValue;
		public int DestinySkillID;
		public int DestinyValue;
		public int SevenStartSkillID;
		public int SevenStartValue;
		public int WarPetSkillTabId;
		public int WarPetValue;
		public int ShenShiId;
		public int ShenShiValue;
		public int ShenShiSystemId;
		public int YuanShenLevelAddValue;
		public int ShenShiSystemValue;
		public int XuanJiTianFuId;
		public int XuanJiTianFuValue;
		public int CampId;
		public int CampValue;
		public int FengHaoValue;

		#region IDataUnit member

		/// <summary>
		/// Holds the raw row only between a delayed Load and Init; Init empties it again after
		/// parsing.
		/// </summary>
		private string dataRow = string.Empty;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed here, so a row "7\t..." sets ID to
				// 7 while every other field keeps its default 0 until Init.
				ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				// Split keeps empty entries, so a blank cell reaches int.Parse and throws. The row
				// must carry at least 30 columns or index 29 throws IndexOutOfRangeException.
				var __dataArr = dataRow.Split('\t');
				ID = int.Parse(__dataArr[0]);
				TianFuId = int.Parse(__dataArr[1]);
				TianFuLevelValue = int.Parse(__dataArr[2]);
				BloodId = int.Parse(__dataArr[3]);
				BloodLevelValue = int.Parse(__dataArr[4]);
				ZhuanJingId = int.Parse(__dataArr[5]);
				ZhuanJingLevelValue = int.Parse(__dataArr[6]);
				RuneId = int.Parse(__dataArr[7]);
				RuneLevelValue = int.Parse(__dataArr[8]);
				RuneJieValue = int.Parse(__dataArr[9]);
				LingGangId = int.Parse(__dataArr[10]);
				LingGangLevelValue = int.Parse(__dataArr[11]);
				HunJiangJiBanId = int.Parse(__dataArr[12]);
				HunJiangJiBanValue = int.Parse(__dataArr[13]);
				DestinySkillID = int.Parse(__dataArr[14]);
				DestinyValue = int.Parse(__dataArr[15]);
				SevenStartSkillID = int.Parse(__dataArr[16]);
				SevenStartValue = int.Parse(__dataArr[17]);
				WarPetSkillTabId = int.Parse(__dataArr[18]);
				WarPetValue = int.Parse(__dataArr[19]);
				ShenShiId = int.Parse(__dataArr[20]);
				ShenShiValue = int.Parse(__dataArr[21]);
				ShenShiSystemId = int.Parse(__dataArr[22]);
				// Columns follow field order, so ShenShiSystemId (22) and ShenShiSystemValue (24)
				// are separated by YuanShenLevelAddValue (23).
				YuanShenLevelAddValue = int.Parse(__dataArr[23]);
				ShenShiSystemValue = int.Parse(__dataArr[24]);
				XuanJiTianFuId = int.Parse(__dataArr[25]);
				XuanJiTianFuValue = int.Parse(__dataArr[26]);
				CampId = int.Parse(__dataArr[27]);
				CampValue = int.Parse(__dataArr[28]);
				FengHaoValue = int.Parse(__dataArr[29]);

				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// True once every column has been parsed, set by the eager branch of Load or by Init.
		/// </summary>
		private bool mIsInit = false;

		/// <summary>
		/// Requires a prior delayed Load. Init starts at column 1 because ID is already set, and
		/// with an empty dataRow the split has one element, so index 1 throws.
		/// </summary>
		private void Init()
		{
			var __dataArr = dataRow.Split('\t');
			TianFuId = int.Parse(__dataArr[1]);
			TianFuLevelValue = int.Parse(__dataArr[2]);
			BloodId = int.Parse(__dataArr[3]);
			BloodLevelValue = int.Parse(__dataArr[4]);
			ZhuanJingId = int.Parse(__dataArr[5]);
			ZhuanJingLevelValue = int.Parse(__dataArr[6]);
			RuneId = int.Parse(__dataArr[7]);
			RuneLevelValue = int.Parse(__dataArr[8]);
			RuneJieValue = int.Parse(__dataArr[9]);
			LingGangId = int.Parse(__dataArr[10]);
			LingGangLevelValue = int.Parse(__dataArr[11]);
			HunJiangJiBanId = int.Parse(__dataArr[12]);
			HunJiangJiBanValue = int.Parse(__dataArr[13]);
			DestinySkillID = int.Parse(__dataArr[14]);
			DestinyValue = int.Parse(__dataArr[15]);
			SevenStartSkillID = int.Parse(__dataArr[16]);
			SevenStartValue = int.Parse(__dataArr[17]);
			WarPetSkillTabId = int.Parse(__dataArr[18]);
			WarPetValue = int.Parse(__dataArr[19]);
			ShenShiId = int.Parse(__dataArr[20]);
			ShenShiValue = int.Parse(__dataArr[21]);
			ShenShiSystemId = int.Parse(__dataArr[22]);
			YuanShenLevelAddValue = int.Parse(__dataArr[23]);
			ShenShiSystemValue = int.Parse(__dataArr[24]);
			XuanJiTianFuId = int.Parse(__dataArr[25]);
			XuanJiTianFuValue = int.Parse(__dataArr[26]);
			CampId = int.Parse(__dataArr[27]);
			CampValue = int.Parse(__dataArr[28]);
			FengHaoValue = int.Parse(__dataArr[29]);

			mIsInit = true;
			// Releasing the raw row after parsing leaves the parsed fields as the only form of the
			// data held here.
			dataRow = string.Empty;
		}

		#endregion
	}

	public class Tab_SkillAddValueProvider : DataInstance<Tab_SkillAddValue>
	{
	}

}
