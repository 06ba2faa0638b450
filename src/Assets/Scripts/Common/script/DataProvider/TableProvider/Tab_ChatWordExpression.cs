/*
 * Parses a four-column chat text row into a key, a name and a two-item string list. In delayed
 * mode Load keeps the row and parses only the key; Init fills the rest from that row and then
 * clears it.
 */
using UnityEngine;
using System.Collections.Generic;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    public class Tab_ChatWordExpression : IDataUnit
    {
        /// <summary>
        /// Two strings from columns 2 and 3, kept verbatim; empty columns become empty entries, so
        /// each full parse adds exactly two items.
        /// </summary>
        public List<string> ContentList = new List<string>();
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;
        public string Name;

        #region IDataUnit Members

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab; no tab makes Substring throw.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            string[] ss = dataRow.Split('\t');

            //行索引
            Id = int.Parse(ss[0]);

            //表情文本
            Name = ss[1];

            //ContentList
            ContentList.Add(ss[2]);

            //ContentList
            ContentList.Add(ss[3]);

            mIsInit = true;

        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Appends to ContentList again, so the instance must not already have been loaded in
        /// immediate mode.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');

            //表情文本
            Name = ss[1];

            //ContentList
            ContentList.Add(ss[2]);

            //ContentList
            ContentList.Add(ss[3]);

            mIsInit = true;

            dataRow = string.Empty;
        }
        #endregion
    }
}
