/*
 * Holds one ten-column tab-separated row. Load parses all of it, or only ID when
 * DataProvider.IsDelayLoad is set, leaving the rest in dataRow. Init parses the remaining columns
 * from that stored text in the same order as the eager branch.
 */
using UnityEngine;
namespace Shark
{
    public class Tab_ItemLocation : IDataUnit
    {
        public int Id;
        public int UseTime;
        public string ShowText;
        public string Icon;
        public int SceneID;
        public int PosX;
        public int PosZ;
        public int RoleID;
        public int Area;
        public int ProgressBase;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads up to the first tab. With no tab, IndexOf gives -1 and Substring throws
                // ArgumentOutOfRangeException.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs columns 0 to 9. ShowText and Icon (columns 2 and 3) are stored as
                // text, and every other column must be a valid int or int.Parse throws
                // FormatException.
                string[] tokens = dataRow.Split('\t');
                Id = int.Parse(tokens[0]);
                UseTime = int.Parse(tokens[1]);
                ShowText = tokens[2];
                Icon = tokens[3];
                SceneID = int.Parse(tokens[4]);
                PosX = int.Parse(tokens[5]);
                PosZ = int.Parse(tokens[6]);
                RoleID = int.Parse(tokens[7]);
                Area = int.Parse(tokens[8]);
                ProgressBase = int.Parse(tokens[9]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Parses columns 1 to 9, skipping the ID that Load already set, then drops the stored
            // row text.
            string[] tokens = dataRow.Split('\t');
            UseTime = int.Parse(tokens[1]);
            ShowText = tokens[2];
            Icon = tokens[3];
            SceneID = int.Parse(tokens[4]);
            PosX = int.Parse(tokens[5]);
            PosZ = int.Parse(tokens[6]);
            RoleID = int.Parse(tokens[7]);
            Area = int.Parse(tokens[8]);
            ProgressBase = int.Parse(tokens[9]);
            mIsInit = true;
            dataRow = string.Empty;
        }

        /// <summary>
        /// Non-empty only after a delayed Load and before Init.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
