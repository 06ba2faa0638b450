/*
 * Parses a tab-separated row into an ID, a name and a fixed-length list of IDs. Parsing happens
 * entirely in Load, or, in delayed mode (DataProvider.IsDelayLoad), only the ID is parsed there
 * and Init later parses the rest from the stored dataRow. Both paths use the same column
 * positions.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Shark
{
    public class Tab_ItemStepUpBase : IDataUnit
    {
        public int ID;
        public string Name;
        public List<int> CompoundIDList = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the leading ID is parsed. Name and CompoundIDList remain empty, and a row
                // without a tab throws ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least 17 columns (0 to 16). Missing columns throw
                // IndexOutOfRangeException and extra ones are ignored.
                string[] tokens = dataRow.Split('\t');
                ID = int.Parse(tokens[0]);
                Name = tokens[1];
                // Columns 2 to 16 are appended in order, so CompoundIDList always ends with
                // fifteen entries, with column 2 at index 0 and column 16 at index 14. Every cell
                // must parse as int, including unused slots.
                CompoundIDList.Add(int.Parse(tokens[2]));
                CompoundIDList.Add(int.Parse(tokens[3]));
                CompoundIDList.Add(int.Parse(tokens[4]));
                CompoundIDList.Add(int.Parse(tokens[5]));
                CompoundIDList.Add(int.Parse(tokens[6]));
                CompoundIDList.Add(int.Parse(tokens[7]));
                CompoundIDList.Add(int.Parse(tokens[8]));
                CompoundIDList.Add(int.Parse(tokens[9]));
                CompoundIDList.Add(int.Parse(tokens[10]));
                CompoundIDList.Add(int.Parse(tokens[11]));
                CompoundIDList.Add(int.Parse(tokens[12]));
                CompoundIDList.Add(int.Parse(tokens[13]));
                CompoundIDList.Add(int.Parse(tokens[14]));
                CompoundIDList.Add(int.Parse(tokens[15]));
                CompoundIDList.Add(int.Parse(tokens[16]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Reads columns 1 to 16 from the stored row, then empties dataRow and sets mIsInit.
            string[] tokens = dataRow.Split('\t');
            Name = tokens[1];
            CompoundIDList.Add(int.Parse(tokens[2]));
            CompoundIDList.Add(int.Parse(tokens[3]));
            CompoundIDList.Add(int.Parse(tokens[4]));
            CompoundIDList.Add(int.Parse(tokens[5]));
            CompoundIDList.Add(int.Parse(tokens[6]));
            CompoundIDList.Add(int.Parse(tokens[7]));
            CompoundIDList.Add(int.Parse(tokens[8]));
            CompoundIDList.Add(int.Parse(tokens[9]));
            CompoundIDList.Add(int.Parse(tokens[10]));
            CompoundIDList.Add(int.Parse(tokens[11]));
            CompoundIDList.Add(int.Parse(tokens[12]));
            CompoundIDList.Add(int.Parse(tokens[13]));
            CompoundIDList.Add(int.Parse(tokens[14]));
            CompoundIDList.Add(int.Parse(tokens[15]));
            CompoundIDList.Add(int.Parse(tokens[16]));
            mIsInit = true;
            dataRow = string.Empty;
        }

        /// <summary>
        /// Raw row retained during a delayed load.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Becomes true only once the full row has been parsed.
        /// </summary>
        private bool mIsInit = false;
    }
}
