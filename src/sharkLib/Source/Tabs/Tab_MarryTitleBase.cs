/*
 * Parses a three-column row of ID, title name and target step. This happens fully in Load or,
 * under DataProvider.IsDelayLoad, with the name and step left for Init.
 */
namespace Shark
{
    using UnityEngine;

    public class Tab_MarryTitleBase : IDataUnit
    {
        public int ID;
        public string Name;
        public int TargetStep;
        
        
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] rows = dataRow.Split('\t');        
            ID = int.Parse(rows[0]);
            // Name is taken as raw text. TargetStep must be an integer, or int.Parse throws
            // FormatException.
            Name = rows[1];
            TargetStep = int.Parse(rows[2]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Fills the two deferred fields from the kept row, then clears it.
        /// </summary>
        void Init()
        {
            string[] rows = dataRow.Split('\t');
            Name = rows[1];
            TargetStep = int.Parse(rows[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_MarryTitleBaseProvider : DataInstance<Tab_MarryTitleBase>
    {
    }
}
