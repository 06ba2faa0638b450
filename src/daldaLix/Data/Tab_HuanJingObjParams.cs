/*
 * Parses a six-column tab-separated row into an Id-keyed record of three integers and two path
 * strings. Load parses it in full, or, with DataProvider.IsDelayLoad set, reads only the Id and
 * keeps the row, which Init parses for columns 1 to 5 before emptying dataRow.
 */
using System;

namespace Shark
{
    public class Tab_HuanJingObjParams : IDataUnit
    {
        public int Id;
        public int Type;
        public int FreeOrFixed;
        public int DefaultFOV;
        public string ResPath;
        public string ModelPath;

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
                Type = int.Parse(tmpstr[1]);
                FreeOrFixed = int.Parse(tmpstr[2]);
                DefaultFOV = int.Parse(tmpstr[3]);
                // ResPath and ModelPath are the last two columns and are stored unparsed; a path
                // containing a tab would shift them.
                ResPath = tmpstr[4];
                ModelPath = tmpstr[5];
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
            Type = int.Parse(tmpstr[1]);
            FreeOrFixed = int.Parse(tmpstr[2]);
            DefaultFOV = int.Parse(tmpstr[3]);
            ResPath = tmpstr[4];
            ModelPath = tmpstr[5];
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
