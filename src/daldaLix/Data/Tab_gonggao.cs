/*
 * Parses a seven-column tab-separated row keyed by ID into five text fields and a boolean
 * visibility flag. Load parses all of it unless DataProvider.IsDelayLoad is set, in which case it
 * keeps only ID and the row. Init parses columns 1 to 6 from that row and empties dataRow.
 */
using System;

namespace Shark
{
    public class Tab_gonggao : IDataUnit
    {
        public int ID;
        public string Name;
        public string RightTitle;
        public string Content;
        public string SignatureName;
        public string SignatureDate;
        public bool SignatureVisible;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] tmpstr = dataRow.Split('\t');
                ID = int.Parse(tmpstr[0]);
                Name = tmpstr[1];
                RightTitle = tmpstr[2];
                Content = tmpstr[3];
                SignatureName = tmpstr[4];
                // SignatureDate is kept as the raw cell text; no date parsing happens here.
                SignatureDate = tmpstr[5];
                // Only a cell reading TRUE in any letter case sets SignatureVisible; an empty or
                // other value gives false.
                SignatureVisible = (tmpstr[6].ToUpper().Equals("TRUE")) ? true : false;
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            string[] tmpstr = dataRow.Split('\t');
            Name = tmpstr[1];
            RightTitle = tmpstr[2];
            Content = tmpstr[3];
            SignatureName = tmpstr[4];
            SignatureDate = tmpstr[5];
            SignatureVisible = (tmpstr[6].ToUpper().Equals("TRUE")) ? true : false;
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_gonggaoProvider : DataInstance<Tab_gonggao>
    {
    }
}
