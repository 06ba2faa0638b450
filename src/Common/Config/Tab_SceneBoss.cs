/*
 * Holds one tab-separated row that places a boss in a scene: integer ids, a float position and
 * facing, and three integer refresh columns. Load parses the row in full unless
 * DataProvider.IsDelayLoad is set. In that case it stores the row and parses only Id, and Init
 * later parses columns 1 to 8 from the stored row and empties it.
 */
using System;
using System.Globalization;


namespace Shark
{
    public class Tab_SceneBoss : IDataUnit
    {
        public int Id;
        public int SceneId;
        public int RoleBaseId;
        public float PosX;
        public float PosZ;
        public float FaceDir;
        public int RefreshType;
        public int RefreshTime;
        public int ExistTime;

        public void Load(string dataRow)
        {
			if( DataProvider.IsDelayLoad) 
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf( '\t' )));
				return;
			}else
			{
		        string[] items = dataRow.Split('\t');

				Id = int.Parse( items[0]);
				SceneId = int.Parse( items[1]);
				RoleBaseId = int.Parse( items[2]);
				// Columns 3 to 5 are parsed with the invariant culture, so they use a dot as the
				// decimal separator and "90.5" reads as 90.5 on any locale.
				PosX = float.Parse( items[3], CultureInfo.InvariantCulture);
				PosZ = float.Parse( items[4], CultureInfo.InvariantCulture);
				FaceDir = float.Parse( items[5], CultureInfo.InvariantCulture);
				RefreshType = int.Parse( items[6]);
				RefreshTime = int.Parse( items[7]);
				ExistTime = int.Parse( items[8]);
				mIsInit = true;
			}
        }

		public int GetId()
		{
			return Id;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		private void Init()
		{
			string[] items = dataRow.Split('\t');

			SceneId = int.Parse( items[1]);
			RoleBaseId = int.Parse( items[2]);
			PosX = float.Parse( items[3], CultureInfo.InvariantCulture);
			PosZ = float.Parse( items[4], CultureInfo.InvariantCulture);
			FaceDir = float.Parse( items[5], CultureInfo.InvariantCulture);
			RefreshType = int.Parse( items[6]);
			RefreshTime = int.Parse( items[7]);
			ExistTime = int.Parse( items[8]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
