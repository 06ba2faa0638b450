/*
 * Maps one 23-column tab-separated row to an awakening entry for a collection: its Id,
 * CollectionId, a name, three parallel lists of six integers and two trailing fields. Load parses
 * all columns, or, with DataProvider.IsDelayLoad set, stores the row and parses only the leading
 * Id. Init then parses columns 1 to 22 and discards the stored text. The two paths map columns
 * identically.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_RongYaoCollectionAwake : IDataUnit
    {
        public int Id;
        public int CollectionId;
        public string DestName;
        /// <summary>
        /// Takes columns 3 to 8, while AwakeItemNumList takes columns 9 to 14 and FakeObjIDList
        /// takes columns 15 to 20. The three lists line up by position: index 0 comes from columns
        /// 3, 9 and 15, and index 5 from columns 8, 14 and 20.
        /// </summary>
        public System.Collections.Generic.List<int> AwakeItemList = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> AwakeItemNumList = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> FakeObjIDList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Column 21, kept as raw text; OpenServerDay follows as an integer from column 22.
        /// </summary>
        public string BackGroundBg;
        public int OpenServerDay;

        private string dataRow = String.Empty;
        private bool mIsInit = false;


        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the part before the first tab is parsed now; without a tab, Substring
                // throws.
                this.Id = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // At least 23 fields are required. The split keeps empty fields, so an empty value
            // does not shift later columns, but it still fails in Int32.Parse.
            string[] sArray = dataRow.Split(new char[]{'\t'});

            this.Id = Int32.Parse(sArray[0]);
            this.CollectionId = Int32.Parse(sArray[1]);
            this.DestName = sArray[2];
            // The lists are appended to and not cleared, so each holds six entries after one
            // parse.
            AwakeItemList.Add(Int32.Parse(sArray[3]));
            AwakeItemList.Add(Int32.Parse(sArray[4]));
            AwakeItemList.Add(Int32.Parse(sArray[5]));
            AwakeItemList.Add(Int32.Parse(sArray[6]));
            AwakeItemList.Add(Int32.Parse(sArray[7]));
            AwakeItemList.Add(Int32.Parse(sArray[8]));
            AwakeItemNumList.Add(Int32.Parse(sArray[9]));
            AwakeItemNumList.Add(Int32.Parse(sArray[10]));
            AwakeItemNumList.Add(Int32.Parse(sArray[11]));
            AwakeItemNumList.Add(Int32.Parse(sArray[12]));
            AwakeItemNumList.Add(Int32.Parse(sArray[13]));
            AwakeItemNumList.Add(Int32.Parse(sArray[14]));
            FakeObjIDList.Add(Int32.Parse(sArray[15]));
            FakeObjIDList.Add(Int32.Parse(sArray[16]));
            FakeObjIDList.Add(Int32.Parse(sArray[17]));
            FakeObjIDList.Add(Int32.Parse(sArray[18]));
            FakeObjIDList.Add(Int32.Parse(sArray[19]));
            FakeObjIDList.Add(Int32.Parse(sArray[20]));
            this.BackGroundBg = sArray[21];
            this.OpenServerDay = Int32.Parse(sArray[22]);

            mIsInit = true;
        }

        public int GetId( )
        {
            return Id;
        }

        private void Init()
        {
            // Reads the stored delay-mode row and skips column 0, since Id is already set.
            string[] sArray = dataRow.Split(new char[]{'\t'});

            this.CollectionId = Int32.Parse(sArray[1]);
            this.DestName = sArray[2];
            AwakeItemList.Add(Int32.Parse(sArray[3]));
            AwakeItemList.Add(Int32.Parse(sArray[4]));
            AwakeItemList.Add(Int32.Parse(sArray[5]));
            AwakeItemList.Add(Int32.Parse(sArray[6]));
            AwakeItemList.Add(Int32.Parse(sArray[7]));
            AwakeItemList.Add(Int32.Parse(sArray[8]));
            AwakeItemNumList.Add(Int32.Parse(sArray[9]));
            AwakeItemNumList.Add(Int32.Parse(sArray[10]));
            AwakeItemNumList.Add(Int32.Parse(sArray[11]));
            AwakeItemNumList.Add(Int32.Parse(sArray[12]));
            AwakeItemNumList.Add(Int32.Parse(sArray[13]));
            AwakeItemNumList.Add(Int32.Parse(sArray[14]));
            FakeObjIDList.Add(Int32.Parse(sArray[15]));
            FakeObjIDList.Add(Int32.Parse(sArray[16]));
            FakeObjIDList.Add(Int32.Parse(sArray[17]));
            FakeObjIDList.Add(Int32.Parse(sArray[18]));
            FakeObjIDList.Add(Int32.Parse(sArray[19]));
            FakeObjIDList.Add(Int32.Parse(sArray[20]));
            this.BackGroundBg = sArray[21];
            this.OpenServerDay = Int32.Parse(sArray[22]);

            mIsInit = true;
            dataRow = String.Empty;
        }

    }
}//namespace Shark
