/*
 * Turns one tab-separated row of 75 or more columns into a record of sixteen monster IDs, sixteen
 * placements split across three parallel float lists, five Imapact values and five buff monster
 * IDs. Load either parses every column at once or, while DataProvider.IsDelayLoad is set, stores
 * the row and reads only the leading Id. Init then parses the stored row with the same column
 * layout and clears it. In both paths mIsInit becomes true only after all lists are filled, and
 * GetId works as soon as Load returns.
 */
using System.Collections.Generic;
using System.Globalization;
namespace Shark
{
	public class Tab_CombatPetCopyScene: IDataUnit
	{
		public int Id;
		
		/// <summary>
		/// Filled from columns 1 to 16, one ID per column, so it holds 16 entries after a single
		/// parse.
		/// </summary>
		public List<int> MonsterIDList = new List<int>();
		
		/// <summary>
		/// MonsterPosXList, MonsterPosZList and MonsterRotationList are filled together from
		/// triples of columns. Entry i of each list comes from the same triple, and all three end
		/// with 16 entries.
		/// </summary>
		public List<float> MonsterPosXList = new List<float>();
		
		public List<float> MonsterPosZList = new List<float>();
		
		public List<float> MonsterRotationList = new List<float>();
		
		/// <summary>
		/// Five integers from columns 65 to 69, in column order.
		/// </summary>
		public List<int> ImapactList = new List<int>();
		
		/// <summary>
		/// Five integers from columns 70 to 74, the last columns this record reads; any further
		/// columns in the row are ignored.
		/// </summary>
		public List<int> BuffMonsterIdList = new List<int>();
		
		/// <summary>
		/// Holds the raw row between a delayed Load and Init. Init resets it to string.Empty once
		/// parsing is done, so the text is not kept alongside the parsed values.
		/// </summary>
		private string dataRow = string.Empty;
		
		/// <summary>
		/// False after a delayed Load, and true once the full row has been parsed by either Load or
		/// Init.
		/// </summary>
		private bool mIsInit = false;
		
		/// <summary>
		/// The eager branch appends to the lists rather than replacing them, so parsing a second
		/// row into the same instance leaves the first row's entries in front.
		/// </summary>
		public void Load(string dataRow)
		{
			// DataProvider.IsDelayLoad is read on every call, so the choice between eager and
			// delayed parsing is made per row at load time.
			if (DataProvider.IsDelayLoad) {
				this.dataRow = dataRow;
				// The Id is the text before the first tab, e.g. "305\t12\t..." gives 305. A row
				// with no tab makes IndexOf return -1, and Substring then throws.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			// Split keeps empty fields, so column positions stay fixed even when a cell is blank,
			// but a blank numeric cell makes int.Parse or float.Parse throw.
			string[] temp = dataRow.Split('\t');
			Id = int.Parse(temp[0]);
			// A missing column raises IndexOutOfRangeException and non-integer text raises
			// FormatException, either way leaving the lists partly filled.
			MonsterIDList.Add(int.Parse(temp[1]));
			MonsterIDList.Add(int.Parse(temp[2]));
			MonsterIDList.Add(int.Parse(temp[3]));
			MonsterIDList.Add(int.Parse(temp[4]));
			MonsterIDList.Add(int.Parse(temp[5]));
			MonsterIDList.Add(int.Parse(temp[6]));
			MonsterIDList.Add(int.Parse(temp[7]));
			MonsterIDList.Add(int.Parse(temp[8]));
			MonsterIDList.Add(int.Parse(temp[9]));
			MonsterIDList.Add(int.Parse(temp[10]));
			MonsterIDList.Add(int.Parse(temp[11]));
			MonsterIDList.Add(int.Parse(temp[12]));
			MonsterIDList.Add(int.Parse(temp[13]));
			MonsterIDList.Add(int.Parse(temp[14]));
			MonsterIDList.Add(int.Parse(temp[15]));
			MonsterIDList.Add(int.Parse(temp[16]));
			// Placements start at column 17 in groups of three (X, Z, rotation), so monster slot i
			// uses columns 17+3i, 18+3i and 19+3i. Slot 2 reads 23, 24 and 25, and the last slot,
			// 15, reads 62, 63 and 64. Floats use InvariantCulture, so '.' is the decimal
			// separator on every locale.
			MonsterPosXList.Add(float.Parse(temp[17], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[18], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[19], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[20], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[21], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[22], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[23], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[24], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[25], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[26], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[27], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[28], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[29], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[30], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[31], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[32], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[33], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[34], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[35], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[36], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[37], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[38], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[39], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[40], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[41], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[42], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[43], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[44], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[45], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[46], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[47], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[48], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[49], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[50], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[51], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[52], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[53], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[54], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[55], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[56], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[57], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[58], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[59], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[60], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[61], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[62], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[63], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[64], CultureInfo.InvariantCulture));
			ImapactList.Add(int.Parse(temp[65]));
			ImapactList.Add(int.Parse(temp[66]));
			ImapactList.Add(int.Parse(temp[67]));
			ImapactList.Add(int.Parse(temp[68]));
			ImapactList.Add(int.Parse(temp[69]));
			BuffMonsterIdList.Add(int.Parse(temp[70]));
			BuffMonsterIdList.Add(int.Parse(temp[71]));
			BuffMonsterIdList.Add(int.Parse(temp[72]));
			BuffMonsterIdList.Add(int.Parse(temp[73]));
			BuffMonsterIdList.Add(int.Parse(temp[74]));
			// Set only at the end, so an exception in any parse leaves mIsInit false.
			mIsInit = true;
		}

		/// <summary>
		/// Mirrors the eager branch of Load column for column but skips column 0, since the delayed
		/// Load already set Id. Both column maps have to change together when the row layout
		/// changes.
		/// </summary>
		private void Init()
		{
			// Relies on dataRow still holding the row stored by a delayed Load. On string.Empty,
			// Split returns one empty element and temp[1] throws.
			string[] temp = dataRow.Split('\t');
			MonsterIDList.Add(int.Parse(temp[1]));
			MonsterIDList.Add(int.Parse(temp[2]));
			MonsterIDList.Add(int.Parse(temp[3]));
			MonsterIDList.Add(int.Parse(temp[4]));
			MonsterIDList.Add(int.Parse(temp[5]));
			MonsterIDList.Add(int.Parse(temp[6]));
			MonsterIDList.Add(int.Parse(temp[7]));
			MonsterIDList.Add(int.Parse(temp[8]));
			MonsterIDList.Add(int.Parse(temp[9]));
			MonsterIDList.Add(int.Parse(temp[10]));
			MonsterIDList.Add(int.Parse(temp[11]));
			MonsterIDList.Add(int.Parse(temp[12]));
			MonsterIDList.Add(int.Parse(temp[13]));
			MonsterIDList.Add(int.Parse(temp[14]));
			MonsterIDList.Add(int.Parse(temp[15]));
			MonsterIDList.Add(int.Parse(temp[16]));
			MonsterPosXList.Add(float.Parse(temp[17], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[18], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[19], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[20], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[21], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[22], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[23], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[24], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[25], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[26], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[27], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[28], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[29], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[30], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[31], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[32], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[33], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[34], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[35], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[36], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[37], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[38], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[39], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[40], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[41], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[42], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[43], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[44], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[45], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[46], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[47], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[48], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[49], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[50], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[51], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[52], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[53], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[54], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[55], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[56], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[57], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[58], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[59], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[60], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[61], CultureInfo.InvariantCulture));
			MonsterPosXList.Add(float.Parse(temp[62], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[63], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[64], CultureInfo.InvariantCulture));
			ImapactList.Add(int.Parse(temp[65]));
			ImapactList.Add(int.Parse(temp[66]));
			ImapactList.Add(int.Parse(temp[67]));
			ImapactList.Add(int.Parse(temp[68]));
			ImapactList.Add(int.Parse(temp[69]));
			BuffMonsterIdList.Add(int.Parse(temp[70]));
			BuffMonsterIdList.Add(int.Parse(temp[71]));
			BuffMonsterIdList.Add(int.Parse(temp[72]));
			BuffMonsterIdList.Add(int.Parse(temp[73]));
			BuffMonsterIdList.Add(int.Parse(temp[74]));
			mIsInit = true;
			// Cleared after mIsInit is set, so the raw text is released once the parsed fields
			// hold the data.
			dataRow = string.Empty;
		}
		
		/// <summary>
		/// Returns the Id set in either branch of Load, so it can be used before Init has run.
		/// </summary>
		public int GetId()
		{
			return Id;
		}
	}
	
	public class Tab_CombatPetCopySceneProvider : DataInstance<Tab_CombatPetCopyScene>
	{
	}
}
