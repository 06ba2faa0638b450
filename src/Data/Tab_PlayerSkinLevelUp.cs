/*
 * Holds one level-up row: ID, an experience value and five pairs of attribute ID and value. Load
 * parses all twelve columns at once or, under DataProvider.IsDelayLoad, stores the row and parses
 * only ID for the private Init to finish.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_PlayerSkinLevelUp : IDataUnit
    {
		/// <summary>
		/// ID
		/// </summary>
        public int ID;
		/// <summary>
		/// 经验加成
		/// </summary>
        public int Exp;
		/// <summary>
		/// 属性ID1
		/// </summary>
        public List<int> AttrIdList = new List<int> ();
		/// <summary>
		/// 属性值1
		/// </summary>
        public List<int> AttrValueList = new List<int> ();
        /// <summary>
        /// Raw row, kept only in delay mode; Init parses it and then empties it.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True after a full parse; false after a delayed Load until Init runs.
        /// </summary>
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                 this.dataRow = dataRow;
                 // ID is the text before the first tab; without a tab, Substring throws.
                 this.ID = int.Parse(dataRow.Substring (0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strArr= dataRow.Split('\t');

                this.ID = int.Parse (strArr[0]);
                this.Exp = int.Parse (strArr[1]);
                // Pairs are interleaved: entry i of AttrIdList and AttrValueList comes from
                // columns 2 + 2i and 3 + 2i. For example, i = 4 reads columns 10 and 11, and both
                // lists end with five entries.
                this.AttrIdList.Add( int.Parse (strArr[2]));
                this.AttrValueList.Add( int.Parse (strArr[3]));
                this.AttrIdList.Add( int.Parse (strArr[4]));
                this.AttrValueList.Add( int.Parse (strArr[5]));
                this.AttrIdList.Add( int.Parse (strArr[6]));
                this.AttrValueList.Add( int.Parse (strArr[7]));
                this.AttrIdList.Add( int.Parse (strArr[8]));
                this.AttrValueList.Add( int.Parse (strArr[9]));
                this.AttrIdList.Add( int.Parse (strArr[10]));
                this.AttrValueList.Add( int.Parse (strArr[11]));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.ID;
        }

        private void Init()
        {
            // Reads the row stored by a delayed Load; an empty dataRow splits into one element and
            // index 1 throws.
            string[] strArr = dataRow.Split('\t');

            this.Exp = int.Parse (strArr[1]);
            this.AttrIdList.Add( int.Parse (strArr[2]));
            this.AttrValueList.Add( int.Parse (strArr[3]));
            this.AttrIdList.Add( int.Parse (strArr[4]));
            this.AttrValueList.Add( int.Parse (strArr[5]));
            this.AttrIdList.Add( int.Parse (strArr[6]));
            this.AttrValueList.Add( int.Parse (strArr[7]));
            this.AttrIdList.Add( int.Parse (strArr[8]));
            this.AttrValueList.Add( int.Parse (strArr[9]));
            this.AttrIdList.Add( int.Parse (strArr[10]));
            this.AttrValueList.Add( int.Parse (strArr[11]));
            this.mIsInit = true;
            // Releases the stored text now that the fields are filled.
            this.dataRow = string.Empty;
         }

        
    }
}
