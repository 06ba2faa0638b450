/*
 * Parses a tab-separated row of eight columns into an ID, four text fields and three integers.
 * Load parses all of it unless DataProvider.IsDelayLoad is set. In that case only Id is read, and
 * Init parses columns 1 to 7 from the stored row and then clears it.
 */
namespace Shark
{
    using System;

    public class Tab_Lockdown : IDataUnit
    {
        public int Id;
        public string Name;
        public string TipsType;
        public int Money;
        public int SendLicense;
        public int ItemCount;
        public string CanSendChannel;
        public string CanNotSendChannel;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] cols = dataRow.Split('\t');
        				Id = int.Parse(cols[0]);
        				// Text columns are kept exactly as read, with no trimming; a blank column
        				// gives an empty string, not null.
        				Name = cols[1];
        				TipsType = cols[2];
        				Money = int.Parse(cols[3]);
        				SendLicense = int.Parse(cols[4]);
        				ItemCount = int.Parse(cols[5]);
        				CanSendChannel = cols[6];
        				CanNotSendChannel = cols[7];
        				mIsInit = true; 
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Needs the row stored by a delayed Load; a row with fewer than eight columns throws
            // IndexOutOfRangeException.
            string[] cols = dataRow.Split('\t');
            Name = cols[1];
            TipsType = cols[2];
            Money = int.Parse(cols[3]);
            SendLicense = int.Parse(cols[4]);
            ItemCount = int.Parse(cols[5]);
            CanSendChannel = cols[6];
            CanNotSendChannel = cols[7];
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
