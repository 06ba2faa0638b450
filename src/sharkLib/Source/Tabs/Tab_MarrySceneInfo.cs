/*
 * Parses a three-column tab-separated row of ID, start time and end time as integers. This happens
 * fully in Load or, under DataProvider.IsDelayLoad, with the ID read first and the two times
 * parsed by Init from the kept row.
 */
namespace Shark
{
    using UnityEngine;

    public class Tab_MarrySceneInfo : IDataUnit
    {
        public int ID;
        public int StartTime;
        public int EndTime;
        
        
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text up to the first tab. With no tab present, Substring gets -1
                // and throws.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] rows = dataRow.Split('\t');        
            ID = int.Parse(rows[0]);
            StartTime = int.Parse(rows[1]);
            EndTime = int.Parse(rows[2]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Reads columns 1 and 2 of the kept row, marks the record parsed, then clears the row.
        /// </summary>
        void Init()
        {
            string[] rows = dataRow.Split('\t');
            StartTime = int.Parse(rows[1]);
            EndTime = int.Parse(rows[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_MarrySceneInfoProvider : DataInstance<Tab_MarrySceneInfo>
    {
    }
}
