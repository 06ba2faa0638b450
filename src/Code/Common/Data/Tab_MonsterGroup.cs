/*
 * Turns one tab-separated row into a group ID, ten monster IDs and ten placements, each placement
 * an X, a Z and a rotation. Load parses every column at once unless DataProvider.IsDelayLoad is
 * set. In that case it reads only the ID and keeps the row text, and Init later parses the
 * remaining columns and drops the text. Float columns use the invariant culture, so a value like
 * 1.5 parses the same under any machine locale.
 */
using System.Collections.Generic;
using System;
using System.Globalization;
namespace Shark
{
	public class Tab_MonsterGroup : IDataUnit
	{
		public int ID;
		/// <summary>
		/// Holds ten entries once parsed, taken from columns 1 through 10 in order.
		/// </summary>
		public List<int> MonsterIdList = new List<int>();
		/// <summary>
		/// PosXList, PosZList and RotationList are filled in lockstep, so index i in all three
		/// comes from the same column triple.
		/// </summary>
		public List<float> PosXList = new List<float>();
		public List<float> PosZList = new List<float>();
		public List<float> RotationList = new List<float>();

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Reads only the text before the first tab; a row with no tab makes IndexOf return
				// -1, and Substring then throws.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// A row needs at least 41 columns; with fewer, reaching past the end of the array
				// throws IndexOutOfRangeException.
				string[] data = dataRow.Split('\t');
				ID = int.Parse(data[0]);
				MonsterIdList.Add(int.Parse(data[1]));
				MonsterIdList.Add(int.Parse(data[2]));
				MonsterIdList.Add(int.Parse(data[3]));
				MonsterIdList.Add(int.Parse(data[4]));
				MonsterIdList.Add(int.Parse(data[5]));
				MonsterIdList.Add(int.Parse(data[6]));
				MonsterIdList.Add(int.Parse(data[7]));
				MonsterIdList.Add(int.Parse(data[8]));
				MonsterIdList.Add(int.Parse(data[9]));
				MonsterIdList.Add(int.Parse(data[10]));
				// Placements start at column 11 in triples. Placement i reads X from column 11+3i,
				// Z from 12+3i and rotation from 13+3i, so placement 2 uses columns 17, 18 and 19,
				// and the last one, placement 9, ends at column 40.
				PosXList.Add(float.Parse(data[11], CultureInfo.InvariantCulture));
				PosZList.Add(float.Parse(data[12], CultureInfo.InvariantCulture));
				RotationList.Add(float.Parse(data[13], CultureInfo.InvariantCulture));
				PosXList.Add(float.Parse(data[14], CultureInfo.InvariantCulture));
				PosZList.Add(float.Parse(data[15], CultureInfo.InvariantCulture));
				RotationList.Add(float.Parse(data[16], CultureInfo.InvariantCulture));
				PosXList.Add(float.Parse(data[17], CultureInfo.InvariantCulture));
				PosZList.Add(float.Parse(data[18], CultureInfo.InvariantCulture));
				RotationList.Add(float.Parse(data[19], CultureInfo.InvariantCulture));
				PosXList.Add(float.Parse(data[20], CultureInfo.InvariantCulture));
				PosZList.Add(float.Parse(data[21], CultureInfo.InvariantCulture));
				RotationList.Add(float.Parse(data[22], CultureInfo.InvariantCulture));
				PosXList.Add(float.Parse(data[23], CultureInfo.InvariantCulture));
				PosZList.Add(float.Parse(data[24], CultureInfo.InvariantCulture));
				RotationList.Add(float.Parse(data[25], CultureInfo.InvariantCulture));
				PosXList.Add(float.Parse(data[26], CultureInfo.InvariantCulture));
				PosZList.Add(float.Parse(data[27], CultureInfo.InvariantCulture));
				RotationList.Add(float.Parse(data[28], CultureInfo.InvariantCulture));
				PosXList.Add(float.Parse(data[29], CultureInfo.InvariantCulture));
				PosZList.Add(float.Parse(data[30], CultureInfo.InvariantCulture));
				RotationList.Add(float.Parse(data[31], CultureInfo.InvariantCulture));
				PosXList.Add(float.Parse(data[32], CultureInfo.InvariantCulture));
				PosZList.Add(float.Parse(data[33], CultureInfo.InvariantCulture));
				RotationList.Add(float.Parse(data[34], CultureInfo.InvariantCulture));
				PosXList.Add(float.Parse(data[35], CultureInfo.InvariantCulture));
				PosZList.Add(float.Parse(data[36], CultureInfo.InvariantCulture));
				RotationList.Add(float.Parse(data[37], CultureInfo.InvariantCulture));
				PosXList.Add(float.Parse(data[38], CultureInfo.InvariantCulture));
				PosZList.Add(float.Parse(data[39], CultureInfo.InvariantCulture));
				RotationList.Add(float.Parse(data[40], CultureInfo.InvariantCulture));

				// Records that every field is filled; the delay-load branch leaves it false.
				mIsInit = true;
			}
		}
 
		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Finishes a row kept by the delay-load branch, using the same column layout as the eager
		/// branch. ID is not re-read because Load already set it. The lists are appended to, not
		/// cleared, so they hold a single set of values only when this runs once on a fresh
		/// instance.
		/// </summary>
		private void Init()
		{
			string[] data = dataRow.Split('\t');
			MonsterIdList.Add(int.Parse(data[1]));
			MonsterIdList.Add(int.Parse(data[2]));
			MonsterIdList.Add(int.Parse(data[3]));
			MonsterIdList.Add(int.Parse(data[4]));
			MonsterIdList.Add(int.Parse(data[5]));
			MonsterIdList.Add(int.Parse(data[6]));
			MonsterIdList.Add(int.Parse(data[7]));
			MonsterIdList.Add(int.Parse(data[8]));
			MonsterIdList.Add(int.Parse(data[9]));
			MonsterIdList.Add(int.Parse(data[10]));
			PosXList.Add(float.Parse(data[11], CultureInfo.InvariantCulture));
			PosZList.Add(float.Parse(data[12], CultureInfo.InvariantCulture));
			RotationList.Add(float.Parse(data[13], CultureInfo.InvariantCulture));
			PosXList.Add(float.Parse(data[14], CultureInfo.InvariantCulture));
			PosZList.Add(float.Parse(data[15], CultureInfo.InvariantCulture));
			RotationList.Add(float.Parse(data[16], CultureInfo.InvariantCulture));
			PosXList.Add(float.Parse(data[17], CultureInfo.InvariantCulture));
			PosZList.Add(float.Parse(data[18], CultureInfo.InvariantCulture));
			RotationList.Add(float.Parse(data[19], CultureInfo.InvariantCulture));
			PosXList.Add(float.Parse(data[20], CultureInfo.InvariantCulture));
			PosZList.Add(float.Parse(data[21], CultureInfo.InvariantCulture));
			RotationList.Add(float.Parse(data[22], CultureInfo.InvariantCulture));
			PosXList.Add(float.Parse(data[23], CultureInfo.InvariantCulture));
			PosZList.Add(float.Parse(data[24], CultureInfo.InvariantCulture));
			RotationList.Add(float.Parse(data[25], CultureInfo.InvariantCulture));
			PosXList.Add(float.Parse(data[26], CultureInfo.InvariantCulture));
			PosZList.Add(float.Parse(data[27], CultureInfo.InvariantCulture));
			RotationList.Add(float.Parse(data[28], CultureInfo.InvariantCulture));
			PosXList.Add(float.Parse(data[29], CultureInfo.InvariantCulture));
			PosZList.Add(float.Parse(data[30], CultureInfo.InvariantCulture));
			RotationList.Add(float.Parse(data[31], CultureInfo.InvariantCulture));
			PosXList.Add(float.Parse(data[32], CultureInfo.InvariantCulture));
			PosZList.Add(float.Parse(data[33], CultureInfo.InvariantCulture));
			RotationList.Add(float.Parse(data[34], CultureInfo.InvariantCulture));
			PosXList.Add(float.Parse(data[35], CultureInfo.InvariantCulture));
			PosZList.Add(float.Parse(data[36], CultureInfo.InvariantCulture));
			RotationList.Add(float.Parse(data[37], CultureInfo.InvariantCulture));
			PosXList.Add(float.Parse(data[38], CultureInfo.InvariantCulture));
			PosZList.Add(float.Parse(data[39], CultureInfo.InvariantCulture));
			RotationList.Add(float.Parse(data[40], CultureInfo.InvariantCulture));

			mIsInit = true;
			// Drops the kept row text once its columns are parsed, so the instance no longer holds
			// the full string.
			dataRow = string.Empty;
		}

		/// <summary>
		/// Raw row text, kept only between a delay-load Load and Init; empty otherwise.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
