/*
 * Parses a tab-separated row of 22 integer columns into an ID, an event logic ID and twenty
 * parameters. With DataProvider.IsDelayLoad off, Load parses every column. With it on, Load keeps
 * the row and reads just Id, leaving Init to parse columns 1 to 21 from the stored text and then
 * empty it.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_MissionEvent : IDataUnit
    {
        public int Id;
        public int EventLogicId;
        /// <summary>
        /// Parameter k comes from column k + 2, for example ParamList[0] from column 2 and
        /// ParamList[19] from column 21, so a row needs at least 22 columns.
        /// </summary>
        public List<int> ParamList = new List<int>();

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // An ID that overflows int makes int.Parse throw OverflowException; a row without
                // a tab makes Substring throw.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] cols = dataRow.Split('\t');
        				// Loading the same instance again would append another twenty parameters,
        				// leaving 40 in ParamList.
        				Id = int.Parse(cols[0]);
        				EventLogicId = int.Parse(cols[1]);
        				ParamList.Add(int.Parse(cols[2]));
        				ParamList.Add(int.Parse(cols[3]));
        				ParamList.Add(int.Parse(cols[4]));
        				ParamList.Add(int.Parse(cols[5]));
        				ParamList.Add(int.Parse(cols[6]));
        				ParamList.Add(int.Parse(cols[7]));
        				ParamList.Add(int.Parse(cols[8]));
        				ParamList.Add(int.Parse(cols[9]));
        				ParamList.Add(int.Parse(cols[10]));
        				ParamList.Add(int.Parse(cols[11]));
        				ParamList.Add(int.Parse(cols[12]));
        				ParamList.Add(int.Parse(cols[13]));
        				ParamList.Add(int.Parse(cols[14]));
        				ParamList.Add(int.Parse(cols[15]));
        				ParamList.Add(int.Parse(cols[16]));
        				ParamList.Add(int.Parse(cols[17]));
        				ParamList.Add(int.Parse(cols[18]));
        				ParamList.Add(int.Parse(cols[19]));
        				ParamList.Add(int.Parse(cols[20]));
        				ParamList.Add(int.Parse(cols[21]));
        				mIsInit = true; 
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Skips column 0 because Id is already set; the stored row must still be present, or
            // cols[1] throws.
            string[] cols = dataRow.Split('\t');
            EventLogicId = int.Parse(cols[1]);
            ParamList.Add(int.Parse(cols[2]));
            ParamList.Add(int.Parse(cols[3]));
            ParamList.Add(int.Parse(cols[4]));
            ParamList.Add(int.Parse(cols[5]));
            ParamList.Add(int.Parse(cols[6]));
            ParamList.Add(int.Parse(cols[7]));
            ParamList.Add(int.Parse(cols[8]));
            ParamList.Add(int.Parse(cols[9]));
            ParamList.Add(int.Parse(cols[10]));
            ParamList.Add(int.Parse(cols[11]));
            ParamList.Add(int.Parse(cols[12]));
            ParamList.Add(int.Parse(cols[13]));
            ParamList.Add(int.Parse(cols[14]));
            ParamList.Add(int.Parse(cols[15]));
            ParamList.Add(int.Parse(cols[16]));
            ParamList.Add(int.Parse(cols[17]));
            ParamList.Add(int.Parse(cols[18]));
            ParamList.Add(int.Parse(cols[19]));
            ParamList.Add(int.Parse(cols[20]));
            ParamList.Add(int.Parse(cols[21]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
