/*
 * Parses an eleven-column tab-separated row into an Id-keyed record with a name, a resource path,
 * a float scale, a model type and six integers in DeyColorList. Load parses the whole row unless
 * DataProvider.IsDelayLoad is set, in which case it keeps the Id and the raw row. Init fills
 * columns 1 to 10 from that row and empties dataRow.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
    public class Tab_HairModel : IDataUnit
    {
        public int Id;
        public string Name;
        public string ResPath;
        public float Scale;
        public int ModelType;
        public List<int> DeyColorList = new List<int>();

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
                ResPath = tmpstr[2];
                // Scale is read with InvariantCulture, so "1.25" gives 1.25 on any locale.
                Scale = float.Parse(tmpstr[3], CultureInfo.InvariantCulture);
                ModelType = int.Parse(tmpstr[4]);
                // Columns 5 to 10 fill DeyColorList[0] to [5]; the list is appended to, not
                // cleared first, so it grows by six with each parse.
                DeyColorList.Add(int.Parse(tmpstr[5]));
                DeyColorList.Add(int.Parse(tmpstr[6]));
                DeyColorList.Add(int.Parse(tmpstr[7]));
                DeyColorList.Add(int.Parse(tmpstr[8]));
                DeyColorList.Add(int.Parse(tmpstr[9]));
                DeyColorList.Add(int.Parse(tmpstr[10]));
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
            ResPath = tmpstr[2];
            Scale = float.Parse(tmpstr[3], CultureInfo.InvariantCulture);
            ModelType = int.Parse(tmpstr[4]);
            DeyColorList.Add(int.Parse(tmpstr[5]));
            DeyColorList.Add(int.Parse(tmpstr[6]));
            DeyColorList.Add(int.Parse(tmpstr[7]));
            DeyColorList.Add(int.Parse(tmpstr[8]));
            DeyColorList.Add(int.Parse(tmpstr[9]));
            DeyColorList.Add(int.Parse(tmpstr[10]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_HairModelProvider : DataInstance<Tab_HairModel>
    {
    }
}
