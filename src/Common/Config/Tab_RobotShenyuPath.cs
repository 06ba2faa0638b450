/*
 * Holds one tab-separated row giving two path points as alternating X and Z coordinates. Load
 * parses the row immediately, or, with DataProvider.IsDelayLoad set, stores it and parses only ID.
 * Init then appends the coordinates and clears the stored row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;


namespace Shark
{
    public class Tab_RobotShenyuPath : IDataUnit
    {
        public int ID;
		/// <summary>
		/// Entry i of this list and entry i of PositionZList form point i. For example, ID 7
		/// followed by 1.5, 2, 3 and 4 gives X [1.5, 3] and Z [2, 4].
		/// </summary>
		public List<float> PositionXList = new List<float >();
		public List<float> PositionZList = new List<float >();

        public void Load(string dataRow)
        {
			if( DataProvider.IsDelayLoad) 
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf( '\t' )));
				return;
			}else
			{
		        string[] items = dataRow.Split('\t');

				ID = int.Parse( items[0]);
				PositionXList.Add(float.Parse( items[1], CultureInfo.InvariantCulture));
				PositionZList.Add(float.Parse( items[2], CultureInfo.InvariantCulture));
				PositionXList.Add(float.Parse( items[3], CultureInfo.InvariantCulture));
				PositionZList.Add(float.Parse( items[4], CultureInfo.InvariantCulture));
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

			PositionXList.Add(float.Parse( items[1], CultureInfo.InvariantCulture));
			PositionZList.Add(float.Parse( items[2], CultureInfo.InvariantCulture));
			PositionXList.Add(float.Parse( items[3], CultureInfo.InvariantCulture));
			PositionZList.Add(float.Parse( items[4], CultureInfo.InvariantCulture));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
