/*
 * Parses one tab-separated row into an ID, a SceneID and twenty integer X/Z points. Load fills
 * everything unless DataProvider.IsDelayLoad is set. In that case it parses only the ID and keeps
 * the row, and Init then parses SceneID and the points and clears the kept text.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
	public class Tab_PostionRandom : IDataUnit
	{
		public int ID;
		public int SceneID;
		/// <summary>
		/// PosXList and PosZList fill in pairs, so PosXList[i] and PosZList[i] together give point
		/// i; both hold 20 entries after a parse.
		/// </summary>
		public List<int> PosXList = new List<int>();
		public List<int> PosZList = new List<int>();

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Reads only the leading ID column; if the row has no tab, IndexOf returns -1 and
				// Substring throws.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// The row needs at least 42 columns, indexes 0 through 41; a shorter row throws
				// IndexOutOfRangeException.
				string[] data = dataRow.Split('\t');
				ID = int.Parse(data[0]);
				SceneID = int.Parse(data[1]);
				// Points start at column 2 in pairs. Point i takes X from column 2+2i and Z from
				// column 3+2i, so point 0 is columns 2 and 3 and point 19 is columns 40 and 41.
				PosXList.Add(int.Parse(data[2]));
				PosZList.Add(int.Parse(data[3]));
				PosXList.Add(int.Parse(data[4]));
				PosZList.Add(int.Parse(data[5]));
				PosXList.Add(int.Parse(data[6]));
				PosZList.Add(int.Parse(data[7]));
				PosXList.Add(int.Parse(data[8]));
				PosZList.Add(int.Parse(data[9]));
				PosXList.Add(int.Parse(data[10]));
				PosZList.Add(int.Parse(data[11]));
				PosXList.Add(int.Parse(data[12]));
				PosZList.Add(int.Parse(data[13]));
				PosXList.Add(int.Parse(data[14]));
				PosZList.Add(int.Parse(data[15]));
				PosXList.Add(int.Parse(data[16]));
				PosZList.Add(int.Parse(data[17]));
				PosXList.Add(int.Parse(data[18]));
				PosZList.Add(int.Parse(data[19]));
				PosXList.Add(int.Parse(data[20]));
				PosZList.Add(int.Parse(data[21]));
				PosXList.Add(int.Parse(data[22]));
				PosZList.Add(int.Parse(data[23]));
				PosXList.Add(int.Parse(data[24]));
				PosZList.Add(int.Parse(data[25]));
				PosXList.Add(int.Parse(data[26]));
				PosZList.Add(int.Parse(data[27]));
				PosXList.Add(int.Parse(data[28]));
				PosZList.Add(int.Parse(data[29]));
				PosXList.Add(int.Parse(data[30]));
				PosZList.Add(int.Parse(data[31]));
				PosXList.Add(int.Parse(data[32]));
				PosZList.Add(int.Parse(data[33]));
				PosXList.Add(int.Parse(data[34]));
				PosZList.Add(int.Parse(data[35]));
				PosXList.Add(int.Parse(data[36]));
				PosZList.Add(int.Parse(data[37]));
				PosXList.Add(int.Parse(data[38]));
				PosZList.Add(int.Parse(data[39]));
				PosXList.Add(int.Parse(data[40]));
				PosZList.Add(int.Parse(data[41]));

				mIsInit = true;
			}
		}
 
		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Unlike the eager path, this skips column 0 because Load already set ID, but it re-reads
		/// SceneID because the delay branch left it unset.
		/// </summary>
		private void Init()
		{
			string[] data = dataRow.Split('\t');
			SceneID = int.Parse(data[1]);
			// Appends to the lists, so each holds 20 entries only when both were empty before this
			// call.
			PosXList.Add(int.Parse(data[2]));
			PosZList.Add(int.Parse(data[3]));
			PosXList.Add(int.Parse(data[4]));
			PosZList.Add(int.Parse(data[5]));
			PosXList.Add(int.Parse(data[6]));
			PosZList.Add(int.Parse(data[7]));
			PosXList.Add(int.Parse(data[8]));
			PosZList.Add(int.Parse(data[9]));
			PosXList.Add(int.Parse(data[10]));
			PosZList.Add(int.Parse(data[11]));
			PosXList.Add(int.Parse(data[12]));
			PosZList.Add(int.Parse(data[13]));
			PosXList.Add(int.Parse(data[14]));
			PosZList.Add(int.Parse(data[15]));
			PosXList.Add(int.Parse(data[16]));
			PosZList.Add(int.Parse(data[17]));
			PosXList.Add(int.Parse(data[18]));
			PosZList.Add(int.Parse(data[19]));
			PosXList.Add(int.Parse(data[20]));
			PosZList.Add(int.Parse(data[21]));
			PosXList.Add(int.Parse(data[22]));
			PosZList.Add(int.Parse(data[23]));
			PosXList.Add(int.Parse(data[24]));
			PosZList.Add(int.Parse(data[25]));
			PosXList.Add(int.Parse(data[26]));
			PosZList.Add(int.Parse(data[27]));
			PosXList.Add(int.Parse(data[28]));
			PosZList.Add(int.Parse(data[29]));
			PosXList.Add(int.Parse(data[30]));
			PosZList.Add(int.Parse(data[31]));
			PosXList.Add(int.Parse(data[32]));
			PosZList.Add(int.Parse(data[33]));
			PosXList.Add(int.Parse(data[34]));
			PosZList.Add(int.Parse(data[35]));
			PosXList.Add(int.Parse(data[36]));
			PosZList.Add(int.Parse(data[37]));
			PosXList.Add(int.Parse(data[38]));
			PosZList.Add(int.Parse(data[39]));
			PosXList.Add(int.Parse(data[40]));
			PosZList.Add(int.Parse(data[41]));

			mIsInit = true;
			// Releases the kept row text now that its columns are in fields.
			dataRow = string.Empty;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
