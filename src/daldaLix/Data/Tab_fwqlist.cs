/*
 * Parses a ten-column tab-separated row into an Id-keyed record of a name, an address string, a
 * port, a start time, a world ID, three integer fields and a background icon name. Load reads it
 * all unless DataProvider.IsDelayLoad is set; in that case it keeps the Id and the raw row for
 * Init, which parses columns 1 to 9 and clears dataRow.
 */
using System;

namespace Shark
{
    public class Tab_fwqlist : IDataUnit
    {
        public int Id;
        public string ServerName;
        public string Ip;
        public int Port;
        public long ServerStartTime;
        public int WorldId;
        public int ServerState;
        public int IsTuiJian;
        public int Weight;
        public string BgIcon;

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
                string[] tmpstr = dataRow.Split('\t');
                Id = int.Parse(tmpstr[0]);
                ServerName = tmpstr[1];
                Ip = tmpstr[2];
                // Port goes through int.Parse with no range check, so any int the cell holds is
                // accepted.
                Port = int.Parse(tmpstr[3]);
                // ServerStartTime uses long.Parse, so values above 2147483647 still load without
                // overflow.
                ServerStartTime = long.Parse(tmpstr[4]);
                WorldId = int.Parse(tmpstr[5]);
                ServerState = int.Parse(tmpstr[6]);
                IsTuiJian = int.Parse(tmpstr[7]);
                Weight = int.Parse(tmpstr[8]);
                BgIcon = tmpstr[9];
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] tmpstr = dataRow.Split('\t');
            ServerName = tmpstr[1];
            Ip = tmpstr[2];
            Port = int.Parse(tmpstr[3]);
            ServerStartTime = long.Parse(tmpstr[4]);
            WorldId = int.Parse(tmpstr[5]);
            ServerState = int.Parse(tmpstr[6]);
            IsTuiJian = int.Parse(tmpstr[7]);
            Weight = int.Parse(tmpstr[8]);
            BgIcon = tmpstr[9];
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_fwqlistProvider : DataInstance<Tab_fwqlist>
    {
    }
}
