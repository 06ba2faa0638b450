/*
 * Reads an eight-column tab-separated row into an ID, two text fields, a quality and a list of
 * four card IDs. Delayed mode parses only ID in Load and leaves the rest in dataRow for Init.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Shark
{
    public class Tab_JiBanBase : IDataUnit
    {
        public int ID;
        public string Name;
        public string Tips;
        public int InitQuality;
        public List<int> CardIDList = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab throws ArgumentOutOfRangeException from Substring.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs columns 0 to 7. Name and Tips are stored verbatim, and the other
                // columns must parse as int.
                string[] tokens = dataRow.Split('\t');
                ID = int.Parse(tokens[0]);
                Name = tokens[1];
                Tips = tokens[2];
                InitQuality = int.Parse(tokens[3]);
                // Columns 4 to 7 fill CardIDList in order, so the list always gets four entries.
                CardIDList.Add(int.Parse(tokens[4]));
                CardIDList.Add(int.Parse(tokens[5]));
                CardIDList.Add(int.Parse(tokens[6]));
                CardIDList.Add(int.Parse(tokens[7]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Parses columns 1 to 7 from the stored row, then clears dataRow.
            string[] tokens = dataRow.Split('\t');
            Name = tokens[1];
            Tips = tokens[2];
            InitQuality = int.Parse(tokens[3]);
            CardIDList.Add(int.Parse(tokens[4]));
            CardIDList.Add(int.Parse(tokens[5]));
            CardIDList.Add(int.Parse(tokens[6]));
            CardIDList.Add(int.Parse(tokens[7]));
            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
