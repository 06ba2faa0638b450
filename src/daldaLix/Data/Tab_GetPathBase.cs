/*
 * Parses a twelve-column tab-separated row into an Id-keyed record with three strings, an integer
 * type, six integer parameters and a function base ID. Under DataProvider.IsDelayLoad, Load keeps
 * only the Id and the raw row. Init reads columns 1 to 11 from that row, sets mIsInit and empties
 * dataRow.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_GetPathBase : IDataUnit
    {
        public int Id;
        public string Name;
        public string BtnDesc;
        public string Icon;
        public int type;
        public List<int> ParamList = new List<int>();
        public int FuncBaseID;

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
                BtnDesc = tmpstr[2];
                Icon = tmpstr[3];
                type = int.Parse(tmpstr[4]);
                // Parameters occupy columns 5 to 10, so ParamList[0] is column 5 and ParamList[5]
                // is column 10; FuncBaseID follows in column 11.
                ParamList.Add(int.Parse(tmpstr[5]));
                ParamList.Add(int.Parse(tmpstr[6]));
                ParamList.Add(int.Parse(tmpstr[7]));
                ParamList.Add(int.Parse(tmpstr[8]));
                ParamList.Add(int.Parse(tmpstr[9]));
                ParamList.Add(int.Parse(tmpstr[10]));
                FuncBaseID = int.Parse(tmpstr[11]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // The stored row is split again in full because the delayed branch of Load only read
            // the text before the first tab.
            string[] tmpstr = dataRow.Split('\t');
            Name = tmpstr[1];
            BtnDesc = tmpstr[2];
            Icon = tmpstr[3];
            type = int.Parse(tmpstr[4]);
            ParamList.Add(int.Parse(tmpstr[5]));
            ParamList.Add(int.Parse(tmpstr[6]));
            ParamList.Add(int.Parse(tmpstr[7]));
            ParamList.Add(int.Parse(tmpstr[8]));
            ParamList.Add(int.Parse(tmpstr[9]));
            ParamList.Add(int.Parse(tmpstr[10]));
            FuncBaseID = int.Parse(tmpstr[11]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_GetPathBaseProvider : DataInstance<Tab_GetPathBase>
    {
    }
}
