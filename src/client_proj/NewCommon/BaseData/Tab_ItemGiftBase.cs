/*
 * Reads a five-column tab-separated row into fields. In delayed mode only ID is parsed up front,
 * and the rest waits in dataRow for Init.
 */
using UnityEngine;
namespace Shark
{
    public class Tab_ItemGiftBase : IDataUnit
    {
        public int Id;
        public string Name;
        public int Type;
        public int Param;
        public int GiftNum;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab throws ArgumentOutOfRangeException here; the other fields stay
                // at their defaults.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs columns 0 to 4. Name is kept as raw text, and the other columns
                // must parse as int.
                string[] tokens = dataRow.Split('\t');
                Id = int.Parse(tokens[0]);
                Name = tokens[1];
                Type = int.Parse(tokens[2]);
                Param = int.Parse(tokens[3]);
                GiftNum = int.Parse(tokens[4]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Parses columns 1 to 4 from the stored row, then clears dataRow.
            string[] tokens = dataRow.Split('\t');
            Name = tokens[1];
            Type = int.Parse(tokens[2]);
            Param = int.Parse(tokens[3]);
            GiftNum = int.Parse(tokens[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
