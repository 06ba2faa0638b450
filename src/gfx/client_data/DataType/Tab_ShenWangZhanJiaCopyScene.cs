/*
 * Parses one tab-separated row of 67 columns into an Id and six lists: sixteen integer IDs for
 * MonsterIDList, sixteen X/Z/rotation float triplets spread over three lists, and one value each
 * for ImapactList and BuffMonsterIdList. Load either parses the whole row at once or, when
 * DataProvider.IsDelayLoad is set, keeps the row text and reads only the Id, leaving the rest to
 * Init, which reads the same columns in the same order and then drops the kept text. Floats use
 * the invariant culture, so a dot is the decimal separator whatever the device locale.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Globalization;

namespace Shark
{
    public class Tab_ShenWangZhanJiaCopyScene : IDataUnit
    {        
        public int Id;
        
        /// <summary>
        /// Filled from columns 1 to 16, so a fully parsed row holds sixteen IDs, the same count as
        /// each position and rotation list, and the lists line up by index.
        /// </summary>
        public List<int> MonsterIDList = new List<int>();
        
        /// <summary>
        /// One entry per triplet; index i is read from column 17 + 3i, so index 0 comes from column
        /// 17 and index 2 from column 23.
        /// </summary>
        public List<float> MonsterPosXList = new List<float>();
        
        public List<float> MonsterPosZList = new List<float>();
        
        /// <summary>
        /// Third value of each triplet, column 19 + 3i, ending at column 64 for index 15;
        /// MonsterPosZList takes the middle value, column 18 + 3i.
        /// </summary>
        public List<float> MonsterRotationList = new List<float>();
        
        /// <summary>
        /// Receives exactly one value per row, from column 65; BuffMonsterIdList likewise gets a
        /// single value, from column 66.
        /// </summary>
        public List<int> ImapactList = new List<int>();
        
        public List<int> BuffMonsterIdList = new List<int>();
        				
		/// <summary>
		/// Holds the raw row only between a delayed Load and Init; on the immediate path it stays
		/// empty.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Set true once every column has been parsed, by either the immediate branch of Load or
		/// Init.
		/// </summary>
		private bool mIsInit = false;
		
		/// <summary>
		/// Both branches and Init must fill the fields identically, so any change to the column
		/// layout has to be made in all of them.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Reads only the text before the first tab, so GetId returns the right value
				// before the other columns are parsed; a row with no tab makes IndexOf return -1
				// and Substring throw.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Split keeps empty fields, so an empty cell reaches int.Parse or float.Parse and
				// throws FormatException rather than being skipped or read as zero.
				string[] data = dataRow.Split('\t');
				Id = int.Parse(data[0]);
				MonsterIDList.Add(int.Parse(data[1]));
MonsterIDList.Add(int.Parse(data[2]));
MonsterIDList.Add(int.Parse(data[3]));
MonsterIDList.Add(int.Parse(data[4]));
MonsterIDList.Add(int.Parse(data[5]));
MonsterIDList.Add(int.Parse(data[6]));
MonsterIDList.Add(int.Parse(data[7]));
MonsterIDList.Add(int.Parse(data[8]));
MonsterIDList.Add(int.Parse(data[9]));
MonsterIDList.Add(int.Parse(data[10]));
MonsterIDList.Add(int.Parse(data[11]));
MonsterIDList.Add(int.Parse(data[12]));
MonsterIDList.Add(int.Parse(data[13]));
MonsterIDList.Add(int.Parse(data[14]));
MonsterIDList.Add(int.Parse(data[15]));
MonsterIDList.Add(int.Parse(data[16]));
// Triplets are interleaved as X, Z, rotation, so each group of three lines adds one entry to each
// float list; reordering these lines would move values into the wrong list.
MonsterPosXList.Add(float.Parse(data[17], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[18], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[19], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[20], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[21], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[22], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[23], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[24], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[25], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[26], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[27], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[28], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[29], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[30], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[31], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[32], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[33], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[34], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[35], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[36], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[37], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[38], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[39], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[40], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[41], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[42], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[43], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[44], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[45], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[46], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[47], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[48], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[49], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[50], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[51], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[52], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[53], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[54], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[55], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[56], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[57], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[58], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[59], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[60], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[61], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[62], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[63], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[64], CultureInfo.InvariantCulture));
// Columns 65 and 66 follow the last triplet; a row with fewer than 67 fields throws
// IndexOutOfRangeException at the first missing index, leaving the lists partly filled and mIsInit
// false.
ImapactList.Add(int.Parse(data[65]));
BuffMonsterIdList.Add(int.Parse(data[66]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}
		
		/// <summary>
		/// Completes a delayed load, skipping column 0 because Load already set Id. The lists are
		/// appended to rather than cleared, and dataRow is emptied at the end, so a second call
		/// throws on data[1] instead of adding duplicates.
		/// </summary>
		private void Init()
		{
			string[] data = dataRow.Split('\t');
			MonsterIDList.Add(int.Parse(data[1]));
MonsterIDList.Add(int.Parse(data[2]));
MonsterIDList.Add(int.Parse(data[3]));
MonsterIDList.Add(int.Parse(data[4]));
MonsterIDList.Add(int.Parse(data[5]));
MonsterIDList.Add(int.Parse(data[6]));
MonsterIDList.Add(int.Parse(data[7]));
MonsterIDList.Add(int.Parse(data[8]));
MonsterIDList.Add(int.Parse(data[9]));
MonsterIDList.Add(int.Parse(data[10]));
MonsterIDList.Add(int.Parse(data[11]));
MonsterIDList.Add(int.Parse(data[12]));
MonsterIDList.Add(int.Parse(data[13]));
MonsterIDList.Add(int.Parse(data[14]));
MonsterIDList.Add(int.Parse(data[15]));
MonsterIDList.Add(int.Parse(data[16]));
// Same interleaving as in Load: index i takes X, Z and rotation from columns 17 + 3i, 18 + 3i and
// 19 + 3i.
MonsterPosXList.Add(float.Parse(data[17], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[18], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[19], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[20], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[21], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[22], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[23], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[24], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[25], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[26], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[27], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[28], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[29], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[30], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[31], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[32], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[33], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[34], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[35], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[36], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[37], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[38], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[39], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[40], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[41], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[42], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[43], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[44], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[45], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[46], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[47], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[48], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[49], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[50], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[51], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[52], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[53], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[54], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[55], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[56], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[57], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[58], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[59], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[60], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[61], CultureInfo.InvariantCulture));
MonsterPosXList.Add(float.Parse(data[62], CultureInfo.InvariantCulture));
MonsterPosZList.Add(float.Parse(data[63], CultureInfo.InvariantCulture));
MonsterRotationList.Add(float.Parse(data[64], CultureInfo.InvariantCulture));
ImapactList.Add(int.Parse(data[65]));
BuffMonsterIdList.Add(int.Parse(data[66]));
			mIsInit = true;
			// Releases the reference to the row text now that every value lives in the fields.
			dataRow = string.Empty;
		}
    }
	
	public class Tab_ShenWangZhanJiaCopySceneProvider : DataInstance<Tab_ShenWangZhanJiaCopyScene>
	{
		public Tab_ShenWangZhanJiaCopySceneProvider()
		{
		}
	}
}
