/*
 * Maps one 23-column tab-separated row to an upgrade step of a collection: its Id, the NextId it
 * leads to, an AwakeId, six item ids with six counts, and four attribute id and value pairs. Load
 * parses every column unless DataProvider.IsDelayLoad is set. In that case it stores the row and
 * parses only the Id, and Init parses the rest and clears the stored text. Both paths use the same
 * column layout.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_RongYaoCollectionUpdate : IDataUnit
    {
        public int Id;
        public int NextId;
        public int AwakeId;
        /// <summary>
        /// Takes columns 3 to 8, and UpdateItemNumList takes columns 9 to 14, so item i pairs with
        /// count i by position; for example, column 5 pairs with column 11 at index 2.
        /// </summary>
        public System.Collections.Generic.List<int> UpdateItemList = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> UpdateItemNumList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Filled together with AttrValueList from alternating columns 15 to 22: odd columns are
        /// attribute ids and even columns are their values. For example, columns 19 and 20 become
        /// index 2 of each list.
        /// </summary>
        public System.Collections.Generic.List<int> AttrIDList = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> AttrValueList = new System.Collections.Generic.List<int>();

        private string dataRow = String.Empty;
        private bool mIsInit = false;


        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Delay mode parses only the text before the first tab; the rest stays in dataRow.
                this.Id = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // Needs 23 fields: a short row throws on indexing, and an empty or non-integer field
            // throws from Int32.Parse.
            string[] sArray = dataRow.Split(new char[]{'\t'});

            this.Id = Int32.Parse(sArray[0]);
            this.NextId = Int32.Parse(sArray[1]);
            this.AwakeId = Int32.Parse(sArray[2]);
            UpdateItemList.Add(Int32.Parse(sArray[3]));
            UpdateItemList.Add(Int32.Parse(sArray[4]));
            UpdateItemList.Add(Int32.Parse(sArray[5]));
            UpdateItemList.Add(Int32.Parse(sArray[6]));
            UpdateItemList.Add(Int32.Parse(sArray[7]));
            UpdateItemList.Add(Int32.Parse(sArray[8]));
            UpdateItemNumList.Add(Int32.Parse(sArray[9]));
            UpdateItemNumList.Add(Int32.Parse(sArray[10]));
            UpdateItemNumList.Add(Int32.Parse(sArray[11]));
            UpdateItemNumList.Add(Int32.Parse(sArray[12]));
            UpdateItemNumList.Add(Int32.Parse(sArray[13]));
            UpdateItemNumList.Add(Int32.Parse(sArray[14]));
            // Each id is added just before its value, so both lists have the same length after
            // each pair.
            AttrIDList.Add(Int32.Parse(sArray[15]));
            AttrValueList.Add(Int32.Parse(sArray[16]));
            AttrIDList.Add(Int32.Parse(sArray[17]));
            AttrValueList.Add(Int32.Parse(sArray[18]));
            AttrIDList.Add(Int32.Parse(sArray[19]));
            AttrValueList.Add(Int32.Parse(sArray[20]));
            AttrIDList.Add(Int32.Parse(sArray[21]));
            AttrValueList.Add(Int32.Parse(sArray[22]));

            mIsInit = true;
        }

        public int GetId( )
        {
            return Id;
        }

        private void Init()
        {
            // Parses the row kept in delay mode and skips column 0, because Id was set in Load.
            string[] sArray = dataRow.Split(new char[]{'\t'});

            this.NextId = Int32.Parse(sArray[1]);
            this.AwakeId = Int32.Parse(sArray[2]);
            UpdateItemList.Add(Int32.Parse(sArray[3]));
            UpdateItemList.Add(Int32.Parse(sArray[4]));
            UpdateItemList.Add(Int32.Parse(sArray[5]));
            UpdateItemList.Add(Int32.Parse(sArray[6]));
            UpdateItemList.Add(Int32.Parse(sArray[7]));
            UpdateItemList.Add(Int32.Parse(sArray[8]));
            UpdateItemNumList.Add(Int32.Parse(sArray[9]));
            UpdateItemNumList.Add(Int32.Parse(sArray[10]));
            UpdateItemNumList.Add(Int32.Parse(sArray[11]));
            UpdateItemNumList.Add(Int32.Parse(sArray[12]));
            UpdateItemNumList.Add(Int32.Parse(sArray[13]));
            UpdateItemNumList.Add(Int32.Parse(sArray[14]));
            AttrIDList.Add(Int32.Parse(sArray[15]));
            AttrValueList.Add(Int32.Parse(sArray[16]));
            AttrIDList.Add(Int32.Parse(sArray[17]));
            AttrValueList.Add(Int32.Parse(sArray[18]));
            AttrIDList.Add(Int32.Parse(sArray[19]));
            AttrValueList.Add(Int32.Parse(sArray[20]));
            AttrIDList.Add(Int32.Parse(sArray[21]));
            AttrValueList.Add(Int32.Parse(sArray[22]));

            mIsInit = true;
            // Clears the stored row now that its columns are in the fields.
            dataRow = String.Empty;
        }

    }
}//namespace Shark
