/*
 * Turns one 39-column tab-separated row of the RealPayTotalRecharge table into fields: level
 * bounds, a four-entry per-job item list, five reward id/count pairs, icon names with x/y/z
 * positions, and display settings. Under DataProvider.IsDelayLoad, Load stores the raw row and
 * parses only Id, so every other field keeps its default until Init splits the row with the same
 * indexes; otherwise Load parses everything at once. Init then empties the stored row.
 */
using _HotfixScripts.Scripts.Data;
using System;
using System.Collections.Generic;
using System.Globalization;
namespace Shark
{
	public class Tab_RealPayTotalRecharge : IDataUnit
	{
		public int Id;
		public int Index;
		public int WorldLvMin;
		public int WorldLvMax;
		public int RechargeNum;
		public List<int> ItemByJobList = new List<int>();
		public List<int> RewardItemIdList = new List<int>();
		public List<int> RewardItemNumList = new List<int>();
		public string BigFake;
		public string TitleIconName;
		public float TitleIconPositionX;
		public float TitleIconPositionY;
		public float TitleIconPositionZ;
		public string DescIconName;
		public float DescIconPositionX;
		public float DescIconPositionY;
		public float DescIconPositionZ;
		public string RewardShowTitleIcon;
		public float RewardShowTitleIconPositionX;
		public float RewardShowTitleIconPositionY;
		public float RewardShowTitleIconPositionZ;
		public int SkillId;
		public int DailyRewardId;
		public string FakeObjName;
		public int RewardShowType;
		public int RewardFakeObjId;
		public string RewardFakeObjName;
		public string RewardSpriteName;
		/// <summary>
		/// Raw row kept only between a delayed Load and Init.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is read, so no Split is needed here; a row
				// with no tab makes Substring throw.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Fewer than 39 columns raises IndexOutOfRangeException, and a non-numeric cell in
				// a number column raises FormatException from int.Parse.
				string[] array = dataRow.Split('\t');
				Id = int.Parse(array[0]);
				Index = int.Parse(array[1]);
				WorldLvMin = int.Parse(array[2]);
				WorldLvMax = int.Parse(array[3]);
				RechargeNum = int.Parse(array[4]);
				// Columns 5 to 8 land in ItemByJobList in order, giving four entries per parse;
				// the lists are only appended to, so parsing the same instance twice would double
				// them.
				ItemByJobList.Add(int.Parse(array[5]));
				ItemByJobList.Add(int.Parse(array[6]));
				ItemByJobList.Add(int.Parse(array[7]));
				ItemByJobList.Add(int.Parse(array[8]));
				// Columns 9 to 18 alternate id and count, so RewardItemIdList[i] matches
				// RewardItemNumList[i]; cells 9 = 2001 and 10 = 3 make index 0 item 2001 with
				// count 3.
				RewardItemIdList.Add(int.Parse(array[9]));
				RewardItemNumList.Add(int.Parse(array[10]));
				RewardItemIdList.Add(int.Parse(array[11]));
				RewardItemNumList.Add(int.Parse(array[12]));
				RewardItemIdList.Add(int.Parse(array[13]));
				RewardItemNumList.Add(int.Parse(array[14]));
				RewardItemIdList.Add(int.Parse(array[15]));
				RewardItemNumList.Add(int.Parse(array[16]));
				RewardItemIdList.Add(int.Parse(array[17]));
				RewardItemNumList.Add(int.Parse(array[18]));
				// Text columns such as 19 are stored as they stand, and an empty cell gives an
				// empty string.
				BigFake = array[19];
				TitleIconName = array[20];
				// InvariantCulture fixes '.' as the decimal separator, so a cell of 1.5 reads as
				// 1.5 whatever the device locale.
				TitleIconPositionX = float.Parse(array[21], CultureInfo.InvariantCulture);
				TitleIconPositionY = float.Parse(array[22], CultureInfo.InvariantCulture);
				TitleIconPositionZ = float.Parse(array[23], CultureInfo.InvariantCulture);
				DescIconName = array[24];
				DescIconPositionX = float.Parse(array[25], CultureInfo.InvariantCulture);
				DescIconPositionY = float.Parse(array[26], CultureInfo.InvariantCulture);
				DescIconPositionZ = float.Parse(array[27], CultureInfo.InvariantCulture);
				RewardShowTitleIcon = array[28];
				RewardShowTitleIconPositionX = float.Parse(array[29], CultureInfo.InvariantCulture);
				RewardShowTitleIconPositionY = float.Parse(array[30], CultureInfo.InvariantCulture);
				RewardShowTitleIconPositionZ = float.Parse(array[31], CultureInfo.InvariantCulture);
				SkillId = int.Parse(array[32]);
				DailyRewardId = int.Parse(array[33]);
				FakeObjName = array[34];
				RewardShowType = int.Parse(array[35]);
				RewardFakeObjId = int.Parse(array[36]);
				RewardFakeObjName = array[37];
				RewardSpriteName = array[38];
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return Id;
		}
		private void Init()
		{
			// Column 0 is skipped because the delayed Load already set Id from it; these indexes
			// must stay in step with Load's.
			string[] array = dataRow.Split('\t');
			Index = int.Parse(array[1]);
			WorldLvMin = int.Parse(array[2]);
			WorldLvMax = int.Parse(array[3]);
			RechargeNum = int.Parse(array[4]);
			ItemByJobList.Add(int.Parse(array[5]));
			ItemByJobList.Add(int.Parse(array[6]));
			ItemByJobList.Add(int.Parse(array[7]));
			ItemByJobList.Add(int.Parse(array[8]));
			RewardItemIdList.Add(int.Parse(array[9]));
			RewardItemNumList.Add(int.Parse(array[10]));
			RewardItemIdList.Add(int.Parse(array[11]));
			RewardItemNumList.Add(int.Parse(array[12]));
			RewardItemIdList.Add(int.Parse(array[13]));
			RewardItemNumList.Add(int.Parse(array[14]));
			RewardItemIdList.Add(int.Parse(array[15]));
			RewardItemNumList.Add(int.Parse(array[16]));
			RewardItemIdList.Add(int.Parse(array[17]));
			RewardItemNumList.Add(int.Parse(array[18]));
			BigFake = array[19];
			TitleIconName = array[20];
			TitleIconPositionX = float.Parse(array[21], CultureInfo.InvariantCulture);
			TitleIconPositionY = float.Parse(array[22], CultureInfo.InvariantCulture);
			TitleIconPositionZ = float.Parse(array[23], CultureInfo.InvariantCulture);
			DescIconName = array[24];
			DescIconPositionX = float.Parse(array[25], CultureInfo.InvariantCulture);
			DescIconPositionY = float.Parse(array[26], CultureInfo.InvariantCulture);
			DescIconPositionZ = float.Parse(array[27], CultureInfo.InvariantCulture);
			RewardShowTitleIcon = array[28];
			RewardShowTitleIconPositionX = float.Parse(array[29], CultureInfo.InvariantCulture);
			RewardShowTitleIconPositionY = float.Parse(array[30], CultureInfo.InvariantCulture);
			RewardShowTitleIconPositionZ = float.Parse(array[31], CultureInfo.InvariantCulture);
			SkillId = int.Parse(array[32]);
			DailyRewardId = int.Parse(array[33]);
			FakeObjName = array[34];
			RewardShowType = int.Parse(array[35]);
			RewardFakeObjId = int.Parse(array[36]);
			RewardFakeObjName = array[37];
			RewardSpriteName = array[38];
			mIsInit = true;
			// Dropping the row frees its text once the fields hold its values.
			dataRow = string.Empty;
		}
	}
}
