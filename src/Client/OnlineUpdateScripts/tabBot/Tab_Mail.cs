/*
 * Parses a tab-separated row of at least 20 columns into a mail's ID, title, content, NPC ID and
 * attachment count, plus five attachment triples of type, item ID and amount. Load parses
 * everything unless DataProvider.IsDelayLoad is set. In that case it stores the raw row and reads
 * only ID, and Init fills the remaining fields from that row and clears it.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_Mail : IDataUnit
    {
        public int ID;
        public string Title;
        public string Content;
        public int NPCID;
        /// <summary>
        /// Stored as read from column 4; it does not limit parsing, and the three attachment lists
        /// always receive five entries each.
        /// </summary>
        public int AttachmentNum;
        /// <summary>
        /// Triple k reads its type from column 5 + 3 * k, its item ID from 6 + 3 * k and its amount
        /// from 7 + 3 * k, so k = 4 reads columns 17, 18 and 19; the three lists share indexes.
        /// </summary>
        public List<int> AttachmentItemTypeList = new List<int>();
        public List<int> AttachmentItemIDList = new List<int>();
        public List<int> AttachmentItemNumList = new List<int>();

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
                string[] cols = dataRow.Split('\t');
        				ID = int.Parse(cols[0]);
        				// Title and Content are the raw column text; because the row is split on
        				// tabs, neither can contain a tab.
        				Title = cols[1];
        				Content = cols[2];
        				NPCID = int.Parse(cols[3]);
        				AttachmentNum = int.Parse(cols[4]);
        				AttachmentItemTypeList.Add(int.Parse(cols[5]));
        				AttachmentItemIDList.Add(int.Parse(cols[6]));
        				AttachmentItemNumList.Add(int.Parse(cols[7]));
        				AttachmentItemTypeList.Add(int.Parse(cols[8]));
        				AttachmentItemIDList.Add(int.Parse(cols[9]));
        				AttachmentItemNumList.Add(int.Parse(cols[10]));
        				AttachmentItemTypeList.Add(int.Parse(cols[11]));
        				AttachmentItemIDList.Add(int.Parse(cols[12]));
        				AttachmentItemNumList.Add(int.Parse(cols[13]));
        				AttachmentItemTypeList.Add(int.Parse(cols[14]));
        				AttachmentItemIDList.Add(int.Parse(cols[15]));
        				AttachmentItemNumList.Add(int.Parse(cols[16]));
        				AttachmentItemTypeList.Add(int.Parse(cols[17]));
        				AttachmentItemIDList.Add(int.Parse(cols[18]));
        				AttachmentItemNumList.Add(int.Parse(cols[19]));
        				mIsInit = true; 
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Needs the row kept by a delayed Load; after that row is cleared, cols[1] throws
            // IndexOutOfRangeException.
            string[] cols = dataRow.Split('\t');
            Title = cols[1];
            Content = cols[2];
            NPCID = int.Parse(cols[3]);
            AttachmentNum = int.Parse(cols[4]);
            AttachmentItemTypeList.Add(int.Parse(cols[5]));
            AttachmentItemIDList.Add(int.Parse(cols[6]));
            AttachmentItemNumList.Add(int.Parse(cols[7]));
            AttachmentItemTypeList.Add(int.Parse(cols[8]));
            AttachmentItemIDList.Add(int.Parse(cols[9]));
            AttachmentItemNumList.Add(int.Parse(cols[10]));
            AttachmentItemTypeList.Add(int.Parse(cols[11]));
            AttachmentItemIDList.Add(int.Parse(cols[12]));
            AttachmentItemNumList.Add(int.Parse(cols[13]));
            AttachmentItemTypeList.Add(int.Parse(cols[14]));
            AttachmentItemIDList.Add(int.Parse(cols[15]));
            AttachmentItemNumList.Add(int.Parse(cols[16]));
            AttachmentItemTypeList.Add(int.Parse(cols[17]));
            AttachmentItemIDList.Add(int.Parse(cols[18]));
            AttachmentItemNumList.Add(int.Parse(cols[19]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
