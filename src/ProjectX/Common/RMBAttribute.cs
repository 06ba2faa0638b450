/*
 * Holds a three-column tab-separated row: an Id in column 0 and two integers collected into
 * ParamList from columns 1 and 2. Load parses it fully, or in delay-load mode keeps the raw row
 * and only the Id, leaving Init to parse the rest and clear the stored text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_RMBAttribute : IDataUnit
    {
        public int Id;
        /// <summary>
        /// Gets two entries per parse; it is appended to and never cleared.
        /// </summary>
        public System.Collections.Generic.List<int> ParamList = new System.Collections.Generic.List<int>();

        private string dataRow = String.Empty;
        private bool mIsInit = false;


        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.Id = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            string[] sArray = dataRow.Split(new char[]{'\t'});

            this.Id = Int32.Parse(sArray[0]);
            ParamList.Add(Int32.Parse(sArray[1]));
            ParamList.Add(Int32.Parse(sArray[2]));

            mIsInit = true;
        }

        public int GetId( )
        {
            return Id;
        }

        private void Init()
        {
            string[] sArray = dataRow.Split(new char[]{'\t'});

            ParamList.Add(Int32.Parse(sArray[1]));
            ParamList.Add(Int32.Parse(sArray[2]));

            mIsInit = true;
            dataRow = String.Empty;
        }

    }
}//namespace Shark
