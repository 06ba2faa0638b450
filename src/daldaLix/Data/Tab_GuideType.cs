/*
 * Parses a six-column tab-separated row of integers into an Id-keyed record. Load parses the whole
 * row, or, when DataProvider.IsDelayLoad is set, reads only the Id and keeps the row for Init,
 * which parses columns 1 to 5 and then clears it.
 */
using System;

namespace Shark
{
    public class Tab_GuideType : IDataUnit
    {
        public int Id;
        public int GuideID;
        public int GuideType;
        public int Param;
        public int OpenDepUI;
        public int FuncId;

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
                // All six columns go through int.Parse, so every cell, not only the key, must be a
                // whole number in int range. An empty cell throws FormatException, and a value
                // above 2147483647 throws OverflowException.
                Id = int.Parse(tmpstr[0]);
                GuideID = int.Parse(tmpstr[1]);
                GuideType = int.Parse(tmpstr[2]);
                Param = int.Parse(tmpstr[3]);
                OpenDepUI = int.Parse(tmpstr[4]);
                FuncId = int.Parse(tmpstr[5]);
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
            GuideID = int.Parse(tmpstr[1]);
            GuideType = int.Parse(tmpstr[2]);
            Param = int.Parse(tmpstr[3]);
            OpenDepUI = int.Parse(tmpstr[4]);
            FuncId = int.Parse(tmpstr[5]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_GuideTypeProvider : DataInstance<Tab_GuideType>
    {
    }
}
