/*
 * Parses a twelve-column tab-separated row into an Id, a list of ten integer IDs and a separate
 * NoPathID. Load does the whole parse at once, or, with DataProvider.IsDelayLoad set, stores only
 * the Id and the row. Init splits that row to fill the list and NoPathID, then empties dataRow.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_GetPathInfo : IDataUnit
    {
        public int Id;
        public List<int> GetPathInfoIDList = new List<int>();
        public int NoPathID;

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
                // The ten columns 1 to 10 fill GetPathInfoIDList in order; zero or repeated values
                // are added as they are, so each parse adds exactly ten entries with no filtering.
                GetPathInfoIDList.Add(int.Parse(tmpstr[1]));
                GetPathInfoIDList.Add(int.Parse(tmpstr[2]));
                GetPathInfoIDList.Add(int.Parse(tmpstr[3]));
                GetPathInfoIDList.Add(int.Parse(tmpstr[4]));
                GetPathInfoIDList.Add(int.Parse(tmpstr[5]));
                GetPathInfoIDList.Add(int.Parse(tmpstr[6]));
                GetPathInfoIDList.Add(int.Parse(tmpstr[7]));
                GetPathInfoIDList.Add(int.Parse(tmpstr[8]));
                GetPathInfoIDList.Add(int.Parse(tmpstr[9]));
                GetPathInfoIDList.Add(int.Parse(tmpstr[10]));
                NoPathID = int.Parse(tmpstr[11]);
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
            GetPathInfoIDList.Add(int.Parse(tmpstr[1]));
            GetPathInfoIDList.Add(int.Parse(tmpstr[2]));
            GetPathInfoIDList.Add(int.Parse(tmpstr[3]));
            GetPathInfoIDList.Add(int.Parse(tmpstr[4]));
            GetPathInfoIDList.Add(int.Parse(tmpstr[5]));
            GetPathInfoIDList.Add(int.Parse(tmpstr[6]));
            GetPathInfoIDList.Add(int.Parse(tmpstr[7]));
            GetPathInfoIDList.Add(int.Parse(tmpstr[8]));
            GetPathInfoIDList.Add(int.Parse(tmpstr[9]));
            GetPathInfoIDList.Add(int.Parse(tmpstr[10]));
            // NoPathID is the last column read, so a row needs at least twelve columns for Init to
            // finish; a short row throws before mIsInit is set, and dataRow is left unchanged.
            NoPathID = int.Parse(tmpstr[11]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_GetPathInfoProvider : DataInstance<Tab_GetPathInfo>
    {
    }
}
