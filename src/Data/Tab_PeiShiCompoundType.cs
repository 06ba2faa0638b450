/*
 * Holds one row of a tab-separated table as typed fields: a numeric ID, a name, a page number, two
 * tab numbers and fifteen integer IDs. Load either parses the whole row at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw text and parses only the ID. In that case the
 * private Init later parses the rest of the stored text. GetId gives a valid answer in both modes
 * because both paths read column 0.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_PeiShiCompoundType : IDataUnit
    {
		/// <summary>
		/// ID
		/// </summary>
        public int ID;
		/// <summary>
		/// 名称
		/// </summary>
        public string Name;
		/// <summary>
		/// 页数
		/// </summary>
        public int Page;
		/// <summary>
		/// 一级分类
		/// </summary>
        public int FirstTab;
		/// <summary>
		/// 二级分类
		/// </summary>
        public int SecondTab;
		/// <summary>
		/// 物品1
		/// </summary>
        public List<int> CompoundIDList = new List<int> ();
        /// <summary>
        /// Raw row, kept only in delay mode so Init can parse it later; Init empties it afterwards.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once every field has been parsed; stays false after a delayed Load until Init runs.
        /// </summary>
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                 this.dataRow = dataRow;
                 // The ID is the text before the first tab, so "12\tName..." gives 12. A row with
                 // no tab makes IndexOf return -1 and Substring throw.
                 this.ID = int.Parse(dataRow.Substring (0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty cells, so a blank numeric cell makes int.Parse throw
                // FormatException. Fewer than 20 columns throw IndexOutOfRangeException, and extra
                // columns are ignored.
                string[] strArr= dataRow.Split('\t');

                this.ID = int.Parse (strArr[0]);
                this.Name = strArr[1];
                this.Page = int.Parse (strArr[2]);
                this.FirstTab = int.Parse (strArr[3]);
                this.SecondTab = int.Parse (strArr[4]);
                // Columns 5 to 19 are appended in order, so CompoundIDList[i] comes from column 5
                // + i and the list holds fifteen entries after one parse.
                this.CompoundIDList.Add( int.Parse (strArr[5]));
                this.CompoundIDList.Add( int.Parse (strArr[6]));
                this.CompoundIDList.Add( int.Parse (strArr[7]));
                this.CompoundIDList.Add( int.Parse (strArr[8]));
                this.CompoundIDList.Add( int.Parse (strArr[9]));
                this.CompoundIDList.Add( int.Parse (strArr[10]));
                this.CompoundIDList.Add( int.Parse (strArr[11]));
                this.CompoundIDList.Add( int.Parse (strArr[12]));
                this.CompoundIDList.Add( int.Parse (strArr[13]));
                this.CompoundIDList.Add( int.Parse (strArr[14]));
                this.CompoundIDList.Add( int.Parse (strArr[15]));
                this.CompoundIDList.Add( int.Parse (strArr[16]));
                this.CompoundIDList.Add( int.Parse (strArr[17]));
                this.CompoundIDList.Add( int.Parse (strArr[18]));
                this.CompoundIDList.Add( int.Parse (strArr[19]));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.ID;
        }

        private void Init()
        {
            // Needs the row stored by a delayed Load: on an empty dataRow, Split yields one
            // element and index 1 throws. ID is not read again because Load already set it.
            string[] strArr = dataRow.Split('\t');

            this.Name = strArr[1];
            this.Page = int.Parse (strArr[2]);
            this.FirstTab = int.Parse (strArr[3]);
            this.SecondTab = int.Parse (strArr[4]);
            this.CompoundIDList.Add( int.Parse (strArr[5]));
            this.CompoundIDList.Add( int.Parse (strArr[6]));
            this.CompoundIDList.Add( int.Parse (strArr[7]));
            this.CompoundIDList.Add( int.Parse (strArr[8]));
            this.CompoundIDList.Add( int.Parse (strArr[9]));
            this.CompoundIDList.Add( int.Parse (strArr[10]));
            this.CompoundIDList.Add( int.Parse (strArr[11]));
            this.CompoundIDList.Add( int.Parse (strArr[12]));
            this.CompoundIDList.Add( int.Parse (strArr[13]));
            this.CompoundIDList.Add( int.Parse (strArr[14]));
            this.CompoundIDList.Add( int.Parse (strArr[15]));
            this.CompoundIDList.Add( int.Parse (strArr[16]));
            this.CompoundIDList.Add( int.Parse (strArr[17]));
            this.CompoundIDList.Add( int.Parse (strArr[18]));
            this.CompoundIDList.Add( int.Parse (strArr[19]));
            this.mIsInit = true;
            // Releases the stored text now that its values live in the fields.
            this.dataRow = string.Empty;
         }

        
    }
}
