/*
 * Parses a five-column tab-separated row into an Id-keyed record of a name, an integer type, an
 * icon name and a function ID. Load parses it whole, or, when DataProvider.IsDelayLoad is set,
 * reads only the Id and keeps the row for Init, which parses columns 1 to 4.
 */
using System;

namespace Shark
{
    public class Tab_FittingType : IDataUnit
    {
        public int Id;
        public string Name;
        public int Type;
        public string IconName;
        public int FunctionID;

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
                // String columns are stored as they are, so an empty cell gives an empty Name
                // rather than an error, while an empty numeric cell makes int.Parse throw.
                Name = tmpstr[1];
                Type = int.Parse(tmpstr[2]);
                IconName = tmpstr[3];
                FunctionID = int.Parse(tmpstr[4]);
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
            Name = tmpstr[1];
            Type = int.Parse(tmpstr[2]);
            IconName = tmpstr[3];
            FunctionID = int.Parse(tmpstr[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_FittingTypeProvider : DataInstance<Tab_FittingType>
    {
    }
}
