/*
 * Parses one tab-separated row of 33 columns into ints, text, boolean flags and two floats. When
 * DataProvider.IsDelayLoad is set, Load keeps the row and parses just the ID, leaving the private
 * Init to parse the rest; otherwise Load parses all columns at once. The two paths repeat the same
 * column mapping, so they must change together.
 */
namespace Shark
{
	using System.Collections.Generic;
using System.Globalization;
	public class Tab_TeamPlatform : IDataUnit
	{
		public int ID;
		public string Name;
		public int ClassID;
		/// <summary>
		/// Boolean columns such as ContainChild are true only when the column reads TRUE in any
		/// letter case. Values such as 1, yes or an empty column give false rather than an error.
		/// </summary>
		public bool ContainChild;
		public int MinLevelLimit;
		public int MaxLevelLimit;
		public int OpenType;
		/// <summary>
		/// OpenTimeList and EndTimeList are filled alternately from columns 7 to 16, so pair i is
		/// columns 7+2i and 8+2i. The last pair, i=4, is columns 15 and 16.
		/// </summary>
		public List<int> OpenTimeList = new List<int>();
		public List<int> EndTimeList = new List<int>();
		public int DefaultMin;
		public int DefaultMax;
		public int PlayerLimitID;
		public int TimeLimitID;
		public int CopySceneID;
		public int SceneClassID;
		/// <summary>
		/// PosX and PosZ are parsed with the invariant culture, so the decimal separator is '.'
		/// whatever the machine's culture.
		/// </summary>
		public float PosX;
		public float PosZ;
		public int RolebaseID;
		public int LowLevelTips;
		public bool IsShowAddHp;
		public bool IsRobot;
		public int WaitingTime;
		public int MinRobotId;
		public int MaxRobotId;
		public int ChangeJobLimit;
		/// <summary>
		/// Holds the raw row only while parsing is deferred.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses only the text before the first tab as the ID. A row with no tab throws
				// ArgumentOutOfRangeException.
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Split keeps empty fields, so an empty numeric column makes int.Parse throw
				// FormatException. A row with fewer than 33 columns throws
				// IndexOutOfRangeException.
				string[] dataArray = dataRow.Split(new char[] {'\t'});
				this.ID = int.Parse(dataArray[0] );
				this.Name = dataArray[1] ;
				this.ClassID = int.Parse(dataArray[2] );
				this.ContainChild = dataArray[3] .ToUpper().Equals("TRUE");
				this.MinLevelLimit = int.Parse(dataArray[4] );
				this.MaxLevelLimit = int.Parse(dataArray[5] );
				this.OpenType = int.Parse(dataArray[6] );
				this.OpenTimeList.Add(int.Parse(dataArray[7] ));
				this.EndTimeList.Add(int.Parse(dataArray[8] ));
				this.OpenTimeList.Add(int.Parse(dataArray[9] ));
				this.EndTimeList.Add(int.Parse(dataArray[10] ));
				this.OpenTimeList.Add(int.Parse(dataArray[11] ));
				this.EndTimeList.Add(int.Parse(dataArray[12] ));
				this.OpenTimeList.Add(int.Parse(dataArray[13] ));
				this.EndTimeList.Add(int.Parse(dataArray[14] ));
				this.OpenTimeList.Add(int.Parse(dataArray[15] ));
				this.EndTimeList.Add(int.Parse(dataArray[16] ));
				this.DefaultMin = int.Parse(dataArray[17] );
				this.DefaultMax = int.Parse(dataArray[18] );
				this.PlayerLimitID = int.Parse(dataArray[19] );
				this.TimeLimitID = int.Parse(dataArray[20] );
				this.CopySceneID = int.Parse(dataArray[21] );
				this.SceneClassID = int.Parse(dataArray[22] );
				this.PosX = float.Parse(dataArray[23] , CultureInfo.InvariantCulture);
				this.PosZ = float.Parse(dataArray[24] , CultureInfo.InvariantCulture);
				this.RolebaseID = int.Parse(dataArray[25] );
				this.LowLevelTips = int.Parse(dataArray[26] );
				this.IsShowAddHp = dataArray[27] .ToUpper().Equals("TRUE");
				this.IsRobot = dataArray[28] .ToUpper().Equals("TRUE");
				this.WaitingTime = int.Parse(dataArray[29] );
				this.MinRobotId = int.Parse(dataArray[30] );
				this.MaxRobotId = int.Parse(dataArray[31] );
				this.ChangeJobLimit = int.Parse(dataArray[32] );
				this.mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}
		
		/// <summary>
		/// Parses columns 1 to 32 of the kept row with the same mapping as the eager branch,
		/// appending to the time lists. It then marks the object parsed and drops the raw text.
		/// </summary>
		private void Init()
		{
			string[] dataArray = dataRow.Split(new char[] {'\t'});
			this.Name = dataArray[1] ;
			this.ClassID = int.Parse(dataArray[2] );
			this.ContainChild = dataArray[3] .ToUpper().Equals("TRUE");
			this.MinLevelLimit = int.Parse(dataArray[4] );
			this.MaxLevelLimit = int.Parse(dataArray[5] );
			this.OpenType = int.Parse(dataArray[6] );
			this.OpenTimeList.Add(int.Parse(dataArray[7] ));
			this.EndTimeList.Add(int.Parse(dataArray[8] ));
			this.OpenTimeList.Add(int.Parse(dataArray[9] ));
			this.EndTimeList.Add(int.Parse(dataArray[10] ));
			this.OpenTimeList.Add(int.Parse(dataArray[11] ));
			this.EndTimeList.Add(int.Parse(dataArray[12] ));
			this.OpenTimeList.Add(int.Parse(dataArray[13] ));
			this.EndTimeList.Add(int.Parse(dataArray[14] ));
			this.OpenTimeList.Add(int.Parse(dataArray[15] ));
			this.EndTimeList.Add(int.Parse(dataArray[16] ));
			this.DefaultMin = int.Parse(dataArray[17] );
			this.DefaultMax = int.Parse(dataArray[18] );
			this.PlayerLimitID = int.Parse(dataArray[19] );
			this.TimeLimitID = int.Parse(dataArray[20] );
			this.CopySceneID = int.Parse(dataArray[21] );
			this.SceneClassID = int.Parse(dataArray[22] );
			this.PosX = float.Parse(dataArray[23] , CultureInfo.InvariantCulture);
			this.PosZ = float.Parse(dataArray[24] , CultureInfo.InvariantCulture);
			this.RolebaseID = int.Parse(dataArray[25] );
			this.LowLevelTips = int.Parse(dataArray[26] );
			this.IsShowAddHp = dataArray[27] .ToUpper().Equals("TRUE");
			this.IsRobot = dataArray[28] .ToUpper().Equals("TRUE");
			this.WaitingTime = int.Parse(dataArray[29] );
			this.MinRobotId = int.Parse(dataArray[30] );
			this.MaxRobotId = int.Parse(dataArray[31] );
			this.ChangeJobLimit = int.Parse(dataArray[32] );
			this.mIsInit = true;
			dataRow = string.Empty;
		}
	
	}
}
