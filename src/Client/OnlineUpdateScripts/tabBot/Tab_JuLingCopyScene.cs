/*
 * Parses one tab-separated row of at least 75 columns that describes sixteen monsters and two
 * five-entry integer lists. Columns 1 to 16 give monster IDs, and columns 17 to 64 give one X, Z
 * and rotation triple per monster. Columns 65 to 69 fill ImapactList and 70 to 74 fill
 * BuffMonsterIdList. Load parses everything at once unless DataProvider.IsDelayLoad is set; then
 * it stores the raw row and reads only Id, and Init later parses the rest from that stored row and
 * empties it. Both paths fill the lists in the same order, so the resulting layout is identical
 * either way.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;
using System.Globalization;

    public class Tab_JuLingCopyScene : IDataUnit
    {
        public int Id;
        /// <summary>
        /// Sixteen entries from columns 1 to 16; entry i lines up with entry i of the three float
        /// lists below.
        /// </summary>
        public List<int> MonsterIDList = new List<int>();
        /// <summary>
        /// Entry i comes from column 17 + 3 * i; for i = 2 that is column 23.
        /// </summary>
        public List<float> MonsterPosXList = new List<float>();
        /// <summary>
        /// Entry i comes from column 18 + 3 * i, so the last one (i = 15) is column 63.
        /// </summary>
        public List<float> MonsterPosZList = new List<float>();
        /// <summary>
        /// Entry i comes from column 19 + 3 * i; the first is column 19 and the last is column 64.
        /// </summary>
        public List<float> MonsterRotationList = new List<float>();
        /// <summary>
        /// Five entries from columns 65 to 69, kept in column order.
        /// </summary>
        public List<int> ImapactList = new List<int>();
        /// <summary>
        /// Five entries from columns 70 to 74; column 74 is the highest index read, so a row needs
        /// at least 75 columns.
        /// </summary>
        public List<int> BuffMonsterIdList = new List<int>();

        /// <summary>
        /// Holds the raw row only between a delayed Load and Init; the eager branch never stores
        /// it, so it stays empty there.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Set true once every column has been parsed, either by the eager branch or by Init; a
        /// delayed Load leaves it false.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// Picks the path from the value of DataProvider.IsDelayLoad at the moment of the call.
        /// Either way Id is set, so GetId works right after Load, but the lists are filled only on
        /// the eager path. Calling Load twice on one instance appends a second set of entries, so
        /// MonsterIDList would then hold 32.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab as Id; without any tab, IndexOf returns -1
                // and Substring throws ArgumentOutOfRangeException, and an empty or non-numeric ID
                // makes int.Parse throw FormatException.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty fields, so each value stays at its column index even when a
                // neighbour is blank; a blank numeric column still fails in int.Parse or
                // float.Parse.
                string[] cols = dataRow.Split('\t');
        				Id = int.Parse(cols[0]);
        				// Monster IDs come from columns 1 to 16, in order.
        				MonsterIDList.Add(int.Parse(cols[1]));
        				MonsterIDList.Add(int.Parse(cols[2]));
        				MonsterIDList.Add(int.Parse(cols[3]));
        				MonsterIDList.Add(int.Parse(cols[4]));
        				MonsterIDList.Add(int.Parse(cols[5]));
        				MonsterIDList.Add(int.Parse(cols[6]));
        				MonsterIDList.Add(int.Parse(cols[7]));
        				MonsterIDList.Add(int.Parse(cols[8]));
        				MonsterIDList.Add(int.Parse(cols[9]));
        				MonsterIDList.Add(int.Parse(cols[10]));
        				MonsterIDList.Add(int.Parse(cols[11]));
        				MonsterIDList.Add(int.Parse(cols[12]));
        				MonsterIDList.Add(int.Parse(cols[13]));
        				MonsterIDList.Add(int.Parse(cols[14]));
        				MonsterIDList.Add(int.Parse(cols[15]));
        				MonsterIDList.Add(int.Parse(cols[16]));
        				// Each group of three lines reads one monster's X, Z and rotation, so the
        				// three lists grow in lockstep and end with 16 entries each.
        				// InvariantCulture makes '.' the decimal separator whatever the device
        				// locale, so 12.5 parses as 12.5 even where ',' is the local separator.
        				MonsterPosXList.Add(float.Parse(cols[17], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[18], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[19], CultureInfo.InvariantCulture));
        				MonsterPosXList.Add(float.Parse(cols[20], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[21], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[22], CultureInfo.InvariantCulture));
        				MonsterPosXList.Add(float.Parse(cols[23], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[24], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[25], CultureInfo.InvariantCulture));
        				MonsterPosXList.Add(float.Parse(cols[26], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[27], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[28], CultureInfo.InvariantCulture));
        				MonsterPosXList.Add(float.Parse(cols[29], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[30], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[31], CultureInfo.InvariantCulture));
        				MonsterPosXList.Add(float.Parse(cols[32], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[33], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[34], CultureInfo.InvariantCulture));
        				MonsterPosXList.Add(float.Parse(cols[35], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[36], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[37], CultureInfo.InvariantCulture));
        				MonsterPosXList.Add(float.Parse(cols[38], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[39], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[40], CultureInfo.InvariantCulture));
        				MonsterPosXList.Add(float.Parse(cols[41], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[42], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[43], CultureInfo.InvariantCulture));
        				MonsterPosXList.Add(float.Parse(cols[44], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[45], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[46], CultureInfo.InvariantCulture));
        				MonsterPosXList.Add(float.Parse(cols[47], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[48], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[49], CultureInfo.InvariantCulture));
        				MonsterPosXList.Add(float.Parse(cols[50], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[51], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[52], CultureInfo.InvariantCulture));
        				MonsterPosXList.Add(float.Parse(cols[53], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[54], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[55], CultureInfo.InvariantCulture));
        				MonsterPosXList.Add(float.Parse(cols[56], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[57], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[58], CultureInfo.InvariantCulture));
        				MonsterPosXList.Add(float.Parse(cols[59], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[60], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[61], CultureInfo.InvariantCulture));
        				MonsterPosXList.Add(float.Parse(cols[62], CultureInfo.InvariantCulture));
        				MonsterPosZList.Add(float.Parse(cols[63], CultureInfo.InvariantCulture));
        				MonsterRotationList.Add(float.Parse(cols[64], CultureInfo.InvariantCulture));
        				// Columns 65 to 69 go to ImapactList.
        				ImapactList.Add(int.Parse(cols[65]));
        				ImapactList.Add(int.Parse(cols[66]));
        				ImapactList.Add(int.Parse(cols[67]));
        				ImapactList.Add(int.Parse(cols[68]));
        				ImapactList.Add(int.Parse(cols[69]));
        				// Columns 70 to 74 go to BuffMonsterIdList; any columns after 74 are
        				// ignored.
        				BuffMonsterIdList.Add(int.Parse(cols[70]));
        				BuffMonsterIdList.Add(int.Parse(cols[71]));
        				BuffMonsterIdList.Add(int.Parse(cols[72]));
        				BuffMonsterIdList.Add(int.Parse(cols[73]));
        				BuffMonsterIdList.Add(int.Parse(cols[74]));
        				// Marks the row fully parsed; no raw row is kept on this path.
        				mIsInit = true; 
            }
        }

        /// <summary>
        /// Returns the Id parsed from column 0, which both Load paths set.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Finishes a delayed Load by re-splitting the stored row and parsing columns 1 to 74
        /// exactly as the eager branch does, skipping column 0 because Id is already set. It
        /// depends on dataRow still holding that row. After an eager Load or a previous Init,
        /// dataRow is empty, so Split returns one empty column and cols[1] throws
        /// IndexOutOfRangeException before any entry is added.
        /// </summary>
        private void Init()
        {
            string[] cols = dataRow.Split('\t');
            MonsterIDList.Add(int.Parse(cols[1]));
            MonsterIDList.Add(int.Parse(cols[2]));
            MonsterIDList.Add(int.Parse(cols[3]));
            MonsterIDList.Add(int.Parse(cols[4]));
            MonsterIDList.Add(int.Parse(cols[5]));
            MonsterIDList.Add(int.Parse(cols[6]));
            MonsterIDList.Add(int.Parse(cols[7]));
            MonsterIDList.Add(int.Parse(cols[8]));
            MonsterIDList.Add(int.Parse(cols[9]));
            MonsterIDList.Add(int.Parse(cols[10]));
            MonsterIDList.Add(int.Parse(cols[11]));
            MonsterIDList.Add(int.Parse(cols[12]));
            MonsterIDList.Add(int.Parse(cols[13]));
            MonsterIDList.Add(int.Parse(cols[14]));
            MonsterIDList.Add(int.Parse(cols[15]));
            MonsterIDList.Add(int.Parse(cols[16]));
            // Same X, Z and rotation triples as in Load: triple i spans columns 17 + 3 * i to 19 +
            // 3 * i.
            MonsterPosXList.Add(float.Parse(cols[17], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[18], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[19], CultureInfo.InvariantCulture));
            MonsterPosXList.Add(float.Parse(cols[20], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[21], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[22], CultureInfo.InvariantCulture));
            MonsterPosXList.Add(float.Parse(cols[23], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[24], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[25], CultureInfo.InvariantCulture));
            MonsterPosXList.Add(float.Parse(cols[26], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[27], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[28], CultureInfo.InvariantCulture));
            MonsterPosXList.Add(float.Parse(cols[29], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[30], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[31], CultureInfo.InvariantCulture));
            MonsterPosXList.Add(float.Parse(cols[32], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[33], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[34], CultureInfo.InvariantCulture));
            MonsterPosXList.Add(float.Parse(cols[35], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[36], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[37], CultureInfo.InvariantCulture));
            MonsterPosXList.Add(float.Parse(cols[38], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[39], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[40], CultureInfo.InvariantCulture));
            MonsterPosXList.Add(float.Parse(cols[41], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[42], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[43], CultureInfo.InvariantCulture));
            MonsterPosXList.Add(float.Parse(cols[44], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[45], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[46], CultureInfo.InvariantCulture));
            MonsterPosXList.Add(float.Parse(cols[47], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[48], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[49], CultureInfo.InvariantCulture));
            MonsterPosXList.Add(float.Parse(cols[50], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[51], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[52], CultureInfo.InvariantCulture));
            MonsterPosXList.Add(float.Parse(cols[53], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[54], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[55], CultureInfo.InvariantCulture));
            MonsterPosXList.Add(float.Parse(cols[56], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[57], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[58], CultureInfo.InvariantCulture));
            MonsterPosXList.Add(float.Parse(cols[59], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[60], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[61], CultureInfo.InvariantCulture));
            MonsterPosXList.Add(float.Parse(cols[62], CultureInfo.InvariantCulture));
            MonsterPosZList.Add(float.Parse(cols[63], CultureInfo.InvariantCulture));
            MonsterRotationList.Add(float.Parse(cols[64], CultureInfo.InvariantCulture));
            // Columns 65 to 74 fill the two five-entry lists, as in Load.
            ImapactList.Add(int.Parse(cols[65]));
            ImapactList.Add(int.Parse(cols[66]));
            ImapactList.Add(int.Parse(cols[67]));
            ImapactList.Add(int.Parse(cols[68]));
            ImapactList.Add(int.Parse(cols[69]));
            BuffMonsterIdList.Add(int.Parse(cols[70]));
            BuffMonsterIdList.Add(int.Parse(cols[71]));
            BuffMonsterIdList.Add(int.Parse(cols[72]));
            BuffMonsterIdList.Add(int.Parse(cols[73]));
            BuffMonsterIdList.Add(int.Parse(cols[74]));
            // Marks the row parsed, then clears the raw text so the row is not held alongside the
            // parsed fields.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
