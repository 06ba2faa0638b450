/*
 * Parses a tab-separated row of 22 integer columns into an ID, a drop list ID and twenty group
 * values. Load parses all of them unless DataProvider.IsDelayLoad is set. In that case it keeps
 * the raw row and reads only Id, and Init parses columns 1 to 21 later before clearing the row.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_MissionDailyRound : IDataUnit
    {
        public int Id;
        public int DropListID;
        /// <summary>
        /// Twenty entries in column order: entry k comes from column k + 2, so the last one, entry
        /// 19, is column 21.
        /// </summary>
        public List<int> GroupList = new List<int>();

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Id is read from the text before the first tab, so GetId works before Init; a row
                // without a tab makes Substring throw.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty fields, so a blank group column stays in place and makes
                // int.Parse throw FormatException rather than shifting later values.
                string[] cols = dataRow.Split('\t');
        				Id = int.Parse(cols[0]);
        				DropListID = int.Parse(cols[1]);
        				GroupList.Add(int.Parse(cols[2]));
        				GroupList.Add(int.Parse(cols[3]));
        				GroupList.Add(int.Parse(cols[4]));
        				GroupList.Add(int.Parse(cols[5]));
        				GroupList.Add(int.Parse(cols[6]));
        				GroupList.Add(int.Parse(cols[7]));
        				GroupList.Add(int.Parse(cols[8]));
        				GroupList.Add(int.Parse(cols[9]));
        				GroupList.Add(int.Parse(cols[10]));
        				GroupList.Add(int.Parse(cols[11]));
        				GroupList.Add(int.Parse(cols[12]));
        				GroupList.Add(int.Parse(cols[13]));
        				GroupList.Add(int.Parse(cols[14]));
        				GroupList.Add(int.Parse(cols[15]));
        				GroupList.Add(int.Parse(cols[16]));
        				GroupList.Add(int.Parse(cols[17]));
        				GroupList.Add(int.Parse(cols[18]));
        				GroupList.Add(int.Parse(cols[19]));
        				GroupList.Add(int.Parse(cols[20]));
        				GroupList.Add(int.Parse(cols[21]));
        				mIsInit = true; 
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Depends on the stored row; after it has been emptied, Split yields one column and
            // cols[1] throws before GroupList changes.
            string[] cols = dataRow.Split('\t');
            DropListID = int.Parse(cols[1]);
            GroupList.Add(int.Parse(cols[2]));
            GroupList.Add(int.Parse(cols[3]));
            GroupList.Add(int.Parse(cols[4]));
            GroupList.Add(int.Parse(cols[5]));
            GroupList.Add(int.Parse(cols[6]));
            GroupList.Add(int.Parse(cols[7]));
            GroupList.Add(int.Parse(cols[8]));
            GroupList.Add(int.Parse(cols[9]));
            GroupList.Add(int.Parse(cols[10]));
            GroupList.Add(int.Parse(cols[11]));
            GroupList.Add(int.Parse(cols[12]));
            GroupList.Add(int.Parse(cols[13]));
            GroupList.Add(int.Parse(cols[14]));
            GroupList.Add(int.Parse(cols[15]));
            GroupList.Add(int.Parse(cols[16]));
            GroupList.Add(int.Parse(cols[17]));
            GroupList.Add(int.Parse(cols[18]));
            GroupList.Add(int.Parse(cols[19]));
            GroupList.Add(int.Parse(cols[20]));
            GroupList.Add(int.Parse(cols[21]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
