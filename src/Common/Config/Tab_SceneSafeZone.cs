/*
 * Holds one tab-separated row describing a circular zone by scene, centre X and Z, and radius.
 * Load parses all five columns at once, or, under DataProvider.IsDelayLoad, only Id. In that case
 * it keeps the row for Init, which parses columns 1 to 4 and then clears it.
 */
using System;
using System.Globalization;


namespace Shark
{
    public class Tab_SceneSafeZone : IDataUnit
    {
        public int Id;
        public int SceneId;
        public float PosX;
        public float PosZ;
        public float Radius;

        public void Load(string dataRow)
        {
			if( DataProvider.IsDelayLoad) 
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed here; SceneId, the position and
				// Radius stay at zero until Init runs.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf( '\t' )));
				return;
			}else
			{
		        string[] items = dataRow.Split('\t');

				Id = int.Parse( items[0]);
				SceneId = int.Parse( items[1]);
				PosX = float.Parse( items[2], CultureInfo.InvariantCulture);
				PosZ = float.Parse( items[3], CultureInfo.InvariantCulture);
				Radius = float.Parse( items[4], CultureInfo.InvariantCulture);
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
			PosX = float.Parse( items[2], CultureInfo.InvariantCulture);
			PosZ = float.Parse( items[3], CultureInfo.InvariantCulture);
			Radius = float.Parse( items[4], CultureInfo.InvariantCulture);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
