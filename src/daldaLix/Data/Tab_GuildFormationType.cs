/*
 * Parses a five-column tab-separated row into an Id, a name, an icon string and two integer
 * description fields. Load parses it whole, or, under DataProvider.IsDelayLoad, stores the Id and
 * the row for Init, which reads columns 1 to 4 and empties dataRow.
 */
using System;

namespace Shark
{
    public class Tab_GuildFormationType : IDataUnit
    {
        public int Id;
        public string Name;
        public string Icon;
        public int FormationDesc;
        public int AttrDesc;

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
                Name = tmpstr[1];
                Icon = tmpstr[2];
                // FormationDesc and AttrDesc are parsed as integers, not text, so their cells must
                // hold numbers.
                FormationDesc = int.Parse(tmpstr[3]);
                AttrDesc = int.Parse(tmpstr[4]);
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
            Icon = tmpstr[2];
            FormationDesc = int.Parse(tmpstr[3]);
            AttrDesc = int.Parse(tmpstr[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_GuildFormationTypeProvider : DataInstance<Tab_GuildFormationType>
    {
    }
}
