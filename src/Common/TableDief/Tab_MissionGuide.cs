/*
 * Parses a five-column guide row, keyed by Id, into four integer fields. With
 * DataProvider.IsDelayLoad set, Load keeps the raw text and reads only the key. Init later parses
 * columns 1 to 4 and then clears that text.
 */
using System;

namespace Shark
{
    public class Tab_MissionGuide : IDataUnit
    {
        public int Id;
        public int GuideTypeID;
        public int AttrType;
        public int AttrParam;
        public int OpenUIID;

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
            // Every column is an integer, so an empty column or any non-numeric text makes
            // int.Parse throw FormatException, and the row does not load.
            string[] fieldArray = dataRow.Split(new char[] {'\t'});
            Id = int.Parse(fieldArray[0]);
            GuideTypeID = int.Parse(fieldArray[1]);
            AttrType = int.Parse(fieldArray[2]);
            AttrParam = int.Parse(fieldArray[3]);
            OpenUIID = int.Parse(fieldArray[4]);
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] fieldArray = dataRow.Split(new char[] { '\t' });
            GuideTypeID = int.Parse(fieldArray[1]);
            AttrType = int.Parse(fieldArray[2]);
            AttrParam = int.Parse(fieldArray[3]);
            OpenUIID = int.Parse(fieldArray[4]);
            mIsInit = true;

            dataRow = string.Empty;
        }
    }
}
