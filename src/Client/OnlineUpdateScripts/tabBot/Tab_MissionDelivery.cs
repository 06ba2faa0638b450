/*
 * Parses a tab-separated row of three integer columns into Id, ItemAID and ItemACount. This
 * happens at Load time or, when DataProvider.IsDelayLoad is set, in Init from the stored row.
 */
namespace Shark
{
    using System;

    public class Tab_MissionDelivery : IDataUnit
    {
        public int Id;
        public int ItemAID;
        public int ItemACount;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only Id is parsed here; ItemAID and ItemACount stay 0 until Init runs.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] cols = dataRow.Split('\t');
        				Id = int.Parse(cols[0]);
        				ItemAID = int.Parse(cols[1]);
        				ItemACount = int.Parse(cols[2]);
        				mIsInit = true; 
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] cols = dataRow.Split('\t');
            ItemAID = int.Parse(cols[1]);
            ItemACount = int.Parse(cols[2]);
            mIsInit = true;
            // Clears the stored row once both values are parsed.
            dataRow = string.Empty;
        }
    }
}
