/*
 * Parses a mission failure row made of an id, a count and ten failure ids. Load reads it at once
 * or, in delayed mode, keeps the text for Init. Init reads the same columns later and then drops
 * the text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MissionFailedBase : IDataUnit
    {
        public int Id;
        public int FailedCount;
        /// <summary>
        /// Each parse adds ten entries, from columns 2 to 11, regardless of FailedCount. The list
        /// is not trimmed to that count, so unused slots keep whatever numbers the row holds.
        /// </summary>
        public List<int> FailedIDList = new List<int>();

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
            FailedCount = int.Parse(fieldArray[1]);
            FailedIDList.Add(int.Parse(fieldArray[2]));
            FailedIDList.Add(int.Parse(fieldArray[3]));
            FailedIDList.Add(int.Parse(fieldArray[4]));
            FailedIDList.Add(int.Parse(fieldArray[5]));
            FailedIDList.Add(int.Parse(fieldArray[6]));
            FailedIDList.Add(int.Parse(fieldArray[7]));
            FailedIDList.Add(int.Parse(fieldArray[8]));
            FailedIDList.Add(int.Parse(fieldArray[9]));
            FailedIDList.Add(int.Parse(fieldArray[10]));
            FailedIDList.Add(int.Parse(fieldArray[11]));
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] fieldArray = dataRow.Split(new char[] { '\t' });
            FailedCount = int.Parse(fieldArray[1]);
            // Init appends to FailedIDList like Load does. Starting from the empty list of a
            // delayed row, it ends with the same ten entries a full Load would give.
            FailedIDList.Add(int.Parse(fieldArray[2]));
            FailedIDList.Add(int.Parse(fieldArray[3]));
            FailedIDList.Add(int.Parse(fieldArray[4]));
            FailedIDList.Add(int.Parse(fieldArray[5]));
            FailedIDList.Add(int.Parse(fieldArray[6]));
            FailedIDList.Add(int.Parse(fieldArray[7]));
            FailedIDList.Add(int.Parse(fieldArray[8]));
            FailedIDList.Add(int.Parse(fieldArray[9]));
            FailedIDList.Add(int.Parse(fieldArray[10]));
            FailedIDList.Add(int.Parse(fieldArray[11]));
            mIsInit = true;

            dataRow = string.Empty;
        }
    }
}
