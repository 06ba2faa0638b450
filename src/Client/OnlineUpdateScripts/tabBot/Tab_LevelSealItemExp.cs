/*
 * Parses a tab-separated row into an integer ID and a 64-bit experience value. This happens either
 * at Load time or, under DataProvider.IsDelayLoad, later in Init from the stored row.
 */
namespace Shark
{
    using System;

    public class Tab_LevelSealItemExp : IDataUnit
    {
        public int ID;
        public long Exp;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] cols = dataRow.Split('\t');
        				ID = int.Parse(cols[0]);
        				// long.Parse accepts values past int.MaxValue, such as 3000000000.
        				Exp = long.Parse(cols[1]);
        				mIsInit = true; 
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            string[] cols = dataRow.Split('\t');
            Exp = long.Parse(cols[1]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
