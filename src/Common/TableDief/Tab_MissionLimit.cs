/*
 * Parses a six-column acceptance-limit row into four integers and a loop flag, keyed by Id in
 * column 0. In delayed mode Load stores the text, and Init parses columns 1 to 5 later and then
 * clears it.
 */
using System;

namespace Shark
{
    public class Tab_MissionLimit : IDataUnit
    {
        public int Id;
        public int LowLevel;
        public int PreMission;
        public int ItemNeed;
        public int ItemCount;
        public bool IsLoop;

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
            LowLevel = int.Parse(fieldArray[1]);
            PreMission = int.Parse(fieldArray[2]);
            ItemNeed = int.Parse(fieldArray[3]);
            ItemCount = int.Parse(fieldArray[4]);
            // IsLoop is true only for a column that upper-cases to TRUE. Values such as false, 0
            // or an empty column all give false.
            IsLoop = (fieldArray[5].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] fieldArray = dataRow.Split(new char[] { '\t' });
            // Init leaves Id as Load parsed it and reads the remaining columns with the same
            // indices.
            LowLevel = int.Parse(fieldArray[1]);
            PreMission = int.Parse(fieldArray[2]);
            ItemNeed = int.Parse(fieldArray[3]);
            ItemCount = int.Parse(fieldArray[4]);
            IsLoop = (fieldArray[5].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            mIsInit = true;

            dataRow = string.Empty;
        }
    }
}
