/*
 * Parses one tab-separated row of 25 columns into an Id, three ints and five lists. Load either
 * parses the whole row or, when DataProvider.IsDelayLoad is set, keeps the row and parses only the
 * Id, leaving the private Init to parse columns 1 to 24 later.
 */
namespace Shark
{
	using System.Collections.Generic;
	public class Tab_TheInherit : IDataUnit
	{
		/// <summary>
		/// The key field here is named Id rather than ID, and GetId returns it.
		/// </summary>
		public int Id;
		public int LevelLimit;
		public int InheritId;
		public int InheritLevelLimit;
		/// <summary>
		/// InheritRewardList (columns 4-7) and InheritRewardNumList (columns 8-11) run in parallel:
		/// reward i's count sits at column 8+i, so index 3 pairs column 7 with column 11.
		/// </summary>
		public List<int> InheritRewardList = new List<int>();
		public List<int> InheritRewardNumList = new List<int>();
		public List<int> FakeObjIDList = new List<int>();
		/// <summary>
		/// AchievementIDList has five entries (columns 16-20) while FakeObjIDList (columns 12-15)
		/// has four, so these two lists do not share indexes.
		/// </summary>
		public List<int> AchievementIDList = new List<int>();
		/// <summary>
		/// InheritDesList holds columns 21 to 24 as raw text, so empty columns become empty strings
		/// rather than errors.
		/// </summary>
		public List<string> InheritDesList = new List<string>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses only the text before the first tab. Every other field keeps its default
				// until Init runs.
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// A row with fewer than 25 columns throws IndexOutOfRangeException after the
				// earlier fields have already been set.
				string[] dataArray = dataRow.Split(new char[] {'\t'});
				this.Id = int.Parse(dataArray[0] );
				this.LevelLimit = int.Parse(dataArray[1] );
				this.InheritId = int.Parse(dataArray[2] );
				this.InheritLevelLimit = int.Parse(dataArray[3] );
				this.InheritRewardList.Add(int.Parse(dataArray[4] ));
				this.InheritRewardList.Add(int.Parse(dataArray[5] ));
				this.InheritRewardList.Add(int.Parse(dataArray[6] ));
				this.InheritRewardList.Add(int.Parse(dataArray[7] ));
				this.InheritRewardNumList.Add(int.Parse(dataArray[8] ));
				this.InheritRewardNumList.Add(int.Parse(dataArray[9] ));
				this.InheritRewardNumList.Add(int.Parse(dataArray[10] ));
				this.InheritRewardNumList.Add(int.Parse(dataArray[11] ));
				this.FakeObjIDList.Add(int.Parse(dataArray[12] ));
				this.FakeObjIDList.Add(int.Parse(dataArray[13] ));
				this.FakeObjIDList.Add(int.Parse(dataArray[14] ));
				this.FakeObjIDList.Add(int.Parse(dataArray[15] ));
				this.AchievementIDList.Add(int.Parse(dataArray[16] ));
				this.AchievementIDList.Add(int.Parse(dataArray[17] ));
				this.AchievementIDList.Add(int.Parse(dataArray[18] ));
				this.AchievementIDList.Add(int.Parse(dataArray[19] ));
				this.AchievementIDList.Add(int.Parse(dataArray[20] ));
				this.InheritDesList.Add(dataArray[21] );
				this.InheritDesList.Add(dataArray[22] );
				this.InheritDesList.Add(dataArray[23] );
				this.InheritDesList.Add(dataArray[24] );
				this.mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			string[] dataArray = dataRow.Split(new char[] {'\t'});
			this.LevelLimit = int.Parse(dataArray[1] );
			this.InheritId = int.Parse(dataArray[2] );
			this.InheritLevelLimit = int.Parse(dataArray[3] );
			this.InheritRewardList.Add(int.Parse(dataArray[4] ));
			this.InheritRewardList.Add(int.Parse(dataArray[5] ));
			this.InheritRewardList.Add(int.Parse(dataArray[6] ));
			this.InheritRewardList.Add(int.Parse(dataArray[7] ));
			this.InheritRewardNumList.Add(int.Parse(dataArray[8] ));
			this.InheritRewardNumList.Add(int.Parse(dataArray[9] ));
			this.InheritRewardNumList.Add(int.Parse(dataArray[10] ));
			this.InheritRewardNumList.Add(int.Parse(dataArray[11] ));
			this.FakeObjIDList.Add(int.Parse(dataArray[12] ));
			this.FakeObjIDList.Add(int.Parse(dataArray[13] ));
			this.FakeObjIDList.Add(int.Parse(dataArray[14] ));
			this.FakeObjIDList.Add(int.Parse(dataArray[15] ));
			this.AchievementIDList.Add(int.Parse(dataArray[16] ));
			this.AchievementIDList.Add(int.Parse(dataArray[17] ));
			this.AchievementIDList.Add(int.Parse(dataArray[18] ));
			this.AchievementIDList.Add(int.Parse(dataArray[19] ));
			this.AchievementIDList.Add(int.Parse(dataArray[20] ));
			this.InheritDesList.Add(dataArray[21] );
			this.InheritDesList.Add(dataArray[22] );
			this.InheritDesList.Add(dataArray[23] );
			this.InheritDesList.Add(dataArray[24] );
			this.mIsInit = true;
			// Clearing the kept row after parsing frees it. Init also appended to the lists, so it
			// expects them to be empty beforehand.
			dataRow = string.Empty;
		}
	
	}
}
