/*
 * Reads a four-column tab-separated row into Id, StrDicId, UrlShowName and UrlType, and is the row
 * type of Tab_SystemSendUrlProvider. DataProvider.IsDelayLoad at Load time decides whether columns
 * after the ID are parsed at once or left in dataRow for the private Init.
 */
using UnityEngine;
using System;

namespace Shark
{
    /// <summary>
    /// Table: Tab_SystemSendUrl
    /// </summary>
    public class Tab_SystemSendUrl : IDataUnit
    {
        public int Id;
        public int StrDicId;
        public string UrlShowName;
        public int UrlType;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split(new char[] { '\t' });
                Id = int.Parse(temp[0]);
                StrDicId = int.Parse(temp[1]);
                // Taken as raw text with no parsing, so an empty column yields an empty string
                // rather than an exception.
                UrlShowName = temp[2];
                UrlType = int.Parse(temp[3]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Fills columns 1 to 3 from the stored row, then frees it.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split(new char[] { '\t' });
            StrDicId = int.Parse(temp[1]);
            UrlShowName = temp[2];
            UrlType = int.Parse(temp[3]);

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Private

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
