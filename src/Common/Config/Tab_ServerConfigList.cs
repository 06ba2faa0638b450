/*
 * Holds one tab-separated row of per-world server settings keyed by WorldId: addresses, a port,
 * database connection fields, timing and toggle integers, platform and host names, and
 * cross-server match settings. Load parses all 25 columns at once. With DataProvider.IsDelayLoad
 * set, it keeps the raw row and parses only WorldId, which GetId returns. Init then parses columns
 * 1 to 24 from the kept row and empties it.
 */
using System;


namespace Shark
{
    public class Tab_ServerConfigList : IDataUnit
    {
        public int WorldId;
        public string InternelIp;
        public string ExternalIp;
        public int PortForClient;
        public string DbHost;
        public int DbPort;
        public string DbUser;
        public string DbPassword;
        public string DbName;
        public int OpenTime;
        public int EnableMem;
        public int EnableGM;
        public int PreloadChar;
        public string ServerName;
        public string PlatformId;
        public string PlatformName;
        public string WorldServerHost;
        public int NextMatchTime;
        /// <summary>
        /// Parsed with long.Parse, so column 18 accepts values beyond the int range that int.Parse
        /// on the other numeric columns would reject with OverflowException.
        /// </summary>
        public long MergeServerActTime;
        public int MergeServerTimes;
        public string ShenYuServerHost;
        public int ShenYuMatchTime;
        public int ShenYuLevel;
        public int ShenYuCamp;
        public int ShenYuOpen;

        public void Load(string dataRow)
        {
			if( DataProvider.IsDelayLoad) 
			{
				this.dataRow = dataRow;
				WorldId = int.Parse(dataRow.Substring(0, dataRow.IndexOf( '\t' )));
				return;
			}else
			{
		        // A row needs at least 25 columns. A shorter one throws IndexOutOfRangeException
		        // once an index runs past the end, and any extra columns are ignored.
		        string[] items = dataRow.Split('\t');

				WorldId = int.Parse( items[0]);
				// Text columns are copied as they stand, so an empty cell yields an empty string
				// rather than null.
				InternelIp = items[1];
				ExternalIp = items[2];
				PortForClient = int.Parse( items[3]);
				DbHost = items[4];
				DbPort = int.Parse( items[5]);
				DbUser = items[6];
				DbPassword = items[7];
				DbName = items[8];
				OpenTime = int.Parse( items[9]);
				EnableMem = int.Parse( items[10]);
				EnableGM = int.Parse( items[11]);
				PreloadChar = int.Parse( items[12]);
				ServerName = items[13];
				PlatformId = items[14];
				PlatformName = items[15];
				WorldServerHost = items[16];
				NextMatchTime = int.Parse( items[17]);
				MergeServerActTime = long.Parse( items[18]);
				MergeServerTimes = int.Parse( items[19]);
				ShenYuServerHost = items[20];
				ShenYuMatchTime = int.Parse( items[21]);
				ShenYuLevel = int.Parse( items[22]);
				ShenYuCamp = int.Parse( items[23]);
				ShenYuOpen = int.Parse( items[24]);
				mIsInit = true;
			}
        }

		public int GetId()
		{
			return WorldId;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		private void Init()
		{
			string[] items = dataRow.Split('\t');

			InternelIp = items[1];
			ExternalIp = items[2];
			PortForClient = int.Parse( items[3]);
			DbHost = items[4];
			DbPort = int.Parse( items[5]);
			DbUser = items[6];
			DbPassword = items[7];
			DbName = items[8];
			OpenTime = int.Parse( items[9]);
			EnableMem = int.Parse( items[10]);
			EnableGM = int.Parse( items[11]);
			PreloadChar = int.Parse( items[12]);
			ServerName = items[13];
			PlatformId = items[14];
			PlatformName = items[15];
			WorldServerHost = items[16];
			NextMatchTime = int.Parse( items[17]);
			MergeServerActTime = long.Parse( items[18]);
			MergeServerTimes = int.Parse( items[19]);
			ShenYuServerHost = items[20];
			ShenYuMatchTime = int.Parse( items[21]);
			ShenYuLevel = int.Parse( items[22]);
			ShenYuCamp = int.Parse( items[23]);
			ShenYuOpen = int.Parse( items[24]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
