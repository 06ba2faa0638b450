/*
 * Parses a failure-condition row holding a type and three integer parameters. Parsing happens
 * fully in Load, or later through the stored text that the private Init parses and then clears.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MissionFailedCondition : IDataUnit
    {
        public int Id;
        public int Type;
        public List<int> ParamList = new List<int>();

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] fieldArray = dataRow.Split(new char[] {'\t'});
            Id = int.Parse(fieldArray[0]);
            Type = int.Parse(fieldArray[1]);
            // ParamList receives columns 2, 3 and 4 in order, so ParamList[0] is column 2. Every
            // parse appends three more entries.
            ParamList.Add(int.Parse(fieldArray[2]));
            ParamList.Add(int.Parse(fieldArray[3]));
            ParamList.Add(int.Parse(fieldArray[4]));
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] fieldArray = dataRow.Split(new char[] { '\t' });
            Type = int.Parse(fieldArray[1]);
            ParamList.Add(int.Parse(fieldArray[2]));
            ParamList.Add(int.Parse(fieldArray[3]));
            ParamList.Add(int.Parse(fieldArray[4]));
            mIsInit = true;

            dataRow = string.Empty;
        }
    }
}
