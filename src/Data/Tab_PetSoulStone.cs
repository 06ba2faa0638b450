/*
 * Holds one soul stone row: a type, a level, an item ID, an unlock limit, four attribute IDs and
 * four values. Load parses all 13 columns at once, or under DataProvider.IsDelayLoad keeps the row
 * and parses only Id for the private Init to finish.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_PetSoulStone : IDataUnit
    {
		/// <summary>
		/// ID
		/// </summary>
        public int Id;
		/// <summary>
		/// 类型
		/// </summary>
        public int Type;
		/// <summary>
		/// 等级
		/// </summary>
        public int Level;
		/// <summary>
		/// 道具ID
		/// </summary>
        public int ItemID;
		/// <summary>
		/// 解锁条件
		/// </summary>
        public int UnlockLimit;
		/// <summary>
		/// 属性ID1
		/// </summary>
        public List<int> AttrIDList = new List<int> ();
		/// <summary>
		/// 属性值1
		/// </summary>
        public List<int> AttrList = new List<int> ();
        /// <summary>
        /// Raw row, kept only in delay mode; Init parses it and then clears it.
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
                 // Id is the text before the first tab; without a tab, Substring throws.
                 this.Id = int.Parse(dataRow.Substring (0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Fewer than 13 columns throw IndexOutOfRangeException; a blank numeric cell
                // throws FormatException.
                string[] strArr= dataRow.Split('\t');

                this.Id = int.Parse (strArr[0]);
                this.Type = int.Parse (strArr[1]);
                this.Level = int.Parse (strArr[2]);
                this.ItemID = int.Parse (strArr[3]);
                this.UnlockLimit = int.Parse (strArr[4]);
                // The four IDs come first (columns 5 to 8) and the four values after them (columns
                // 9 to 12). Index i of AttrIDList and AttrList therefore comes from columns 5 + i
                // and 9 + i; for example, i = 3 reads columns 8 and 12.
                this.AttrIDList.Add( int.Parse (strArr[5]));
                this.AttrIDList.Add( int.Parse (strArr[6]));
                this.AttrIDList.Add( int.Parse (strArr[7]));
                this.AttrIDList.Add( int.Parse (strArr[8]));
                this.AttrList.Add( int.Parse (strArr[9]));
                this.AttrList.Add( int.Parse (strArr[10]));
                this.AttrList.Add( int.Parse (strArr[11]));
                this.AttrList.Add( int.Parse (strArr[12]));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.Id;
        }

        private void Init()
        {
            // Reads the row stored by a delayed Load; on an empty dataRow, index 1 throws.
            string[] strArr = dataRow.Split('\t');

            this.Type = int.Parse (strArr[1]);
            this.Level = int.Parse (strArr[2]);
            this.ItemID = int.Parse (strArr[3]);
            this.UnlockLimit = int.Parse (strArr[4]);
            this.AttrIDList.Add( int.Parse (strArr[5]));
            this.AttrIDList.Add( int.Parse (strArr[6]));
            this.AttrIDList.Add( int.Parse (strArr[7]));
            this.AttrIDList.Add( int.Parse (strArr[8]));
            this.AttrList.Add( int.Parse (strArr[9]));
            this.AttrList.Add( int.Parse (strArr[10]));
            this.AttrList.Add( int.Parse (strArr[11]));
            this.AttrList.Add( int.Parse (strArr[12]));
            this.mIsInit = true;
            // Releases the stored text once the fields are filled.
            this.dataRow = string.Empty;
         }

        
    }
}
