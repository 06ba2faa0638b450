/*
 * Holds one tab-separated row of the robot table and parses it either in one pass or in two steps.
 * Load checks the static DataProvider.IsDelayLoad flag. When the flag is off, every column is
 * parsed straight into the public fields. When it is on, only the leading ID is parsed and the raw
 * row is kept in dataRow. Init later parses the kept row into the remaining fields and then
 * empties dataRow, so until it runs those fields keep their defaults. GetId returns ID in both
 * modes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;


namespace Shark
{
    public class Tab_PvpRobotBase : IDataUnit
    {
        public int ID;
        public int Type;
        public int SceneID;
        public float PosX;
        public float PosZ;
        public int RefreshType;
        public string BossList;
		/// <summary>
		/// Filled from the five consecutive columns 7 to 11, so after a full parse it holds five
		/// entries in column order, with entry 0 from column 7 and entry 4 from column 11.
		/// </summary>
		public List<int> RefreshParamList = new List<int >();
		public int PvpRobotAiID;
		public long MinRobotCombat;
		public long MaxRobotCombat;
		public int MinRobotLevel;
		public int MaxRobotLevel;
		public int OpenServerDay;

        public void Load(string dataRow)
        {
			if( DataProvider.IsDelayLoad) 
			{
				this.dataRow = dataRow;
				// Reads only the text before the first tab. A row with no tab gives IndexOf -1,
				// and Substring then throws ArgumentOutOfRangeException.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf( '\t' )));
				return;
			}else
			{
		        string[] items = dataRow.Split('\t');

				ID = int.Parse( items[0]);
				Type = int.Parse( items[1]);
				SceneID = int.Parse( items[2]);
				// Invariant culture makes the dot the decimal separator on any machine locale, so
				// "12.5" always reads as 12.5.
				PosX = float.Parse( items[3], CultureInfo.InvariantCulture);
				PosZ = float.Parse( items[4], CultureInfo.InvariantCulture);
				RefreshType = int.Parse( items[5]);
				BossList = items[6];
				RefreshParamList.Add(int.Parse( items[7]));
				RefreshParamList.Add(int.Parse( items[8]));
				RefreshParamList.Add(int.Parse( items[9]));
				RefreshParamList.Add(int.Parse( items[10]));
				RefreshParamList.Add(int.Parse( items[11]));
				PvpRobotAiID = int.Parse( items[12]);
				MinRobotCombat = long.Parse( items[13]);
				MaxRobotCombat = long.Parse( items[14]);
				MinRobotLevel = int.Parse( items[15]);
				MaxRobotLevel = int.Parse( items[16]);
				OpenServerDay = int.Parse( items[17]);
				mIsInit = true;
			}
        }

		public int GetId()
		{
			return ID;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		private void Init()
		{
			string[] items = dataRow.Split('\t');

			Type = int.Parse( items[1]);
			SceneID = int.Parse( items[2]);
			PosX = float.Parse( items[3], CultureInfo.InvariantCulture);
			PosZ = float.Parse( items[4], CultureInfo.InvariantCulture);
			RefreshType = int.Parse( items[5]);
			BossList = items[6];
			RefreshParamList.Add(int.Parse( items[7]));
			RefreshParamList.Add(int.Parse( items[8]));
			RefreshParamList.Add(int.Parse( items[9]));
			RefreshParamList.Add(int.Parse( items[10]));
			RefreshParamList.Add(int.Parse( items[11]));
			PvpRobotAiID = int.Parse( items[12]);
			MinRobotCombat = long.Parse( items[13]);
			MaxRobotCombat = long.Parse( items[14]);
			MinRobotLevel = int.Parse( items[15]);
			MaxRobotLevel = int.Parse( items[16]);
			OpenServerDay = int.Parse( items[17]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
