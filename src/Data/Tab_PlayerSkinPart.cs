/*
 * Holds one skin part row: ID, name, a default color, a custom color ID and six recommended color
 * IDs. Load parses all ten columns at once, or with DataProvider.IsDelayLoad set keeps the row and
 * parses only ID for the private Init to fill in the rest.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_PlayerSkinPart : IDataUnit
    {
		/// <summary>
		/// ID
		/// </summary>
        public int ID;
		/// <summary>
		/// 部位名字
		/// </summary>
        public string Name;
		/// <summary>
		/// 默认色相
		/// </summary>
        public int DefaultColor;
		/// <summary>
		/// 推荐色相库
		/// </summary>
        public int CustomColorID;
		/// <summary>
		/// 推荐色相1
		/// </summary>
        public List<int> RecommendColorIDList = new List<int> ();
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                 this.dataRow = dataRow;
                 // ID is the text before the first tab; a row with no tab makes Substring throw.
                 this.ID = int.Parse(dataRow.Substring (0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Fewer than ten columns throw IndexOutOfRangeException; a blank numeric cell
                // throws FormatException.
                string[] strArr= dataRow.Split('\t');

                this.ID = int.Parse (strArr[0]);
                this.Name = strArr[1];
                this.DefaultColor = int.Parse (strArr[2]);
                this.CustomColorID = int.Parse (strArr[3]);
                // Columns 4 to 9 are appended in order, so RecommendColorIDList[i] comes from
                // column 4 + i and the list holds six entries after one parse.
                this.RecommendColorIDList.Add( int.Parse (strArr[4]));
                this.RecommendColorIDList.Add( int.Parse (strArr[5]));
                this.RecommendColorIDList.Add( int.Parse (strArr[6]));
                this.RecommendColorIDList.Add( int.Parse (strArr[7]));
                this.RecommendColorIDList.Add( int.Parse (strArr[8]));
                this.RecommendColorIDList.Add( int.Parse (strArr[9]));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.ID;
        }

        private void Init()
        {
            // Needs the row stored by a delayed Load; on an empty dataRow, index 1 throws.
            string[] strArr = dataRow.Split('\t');

            this.Name = strArr[1];
            this.DefaultColor = int.Parse (strArr[2]);
            this.CustomColorID = int.Parse (strArr[3]);
            this.RecommendColorIDList.Add( int.Parse (strArr[4]));
            this.RecommendColorIDList.Add( int.Parse (strArr[5]));
            this.RecommendColorIDList.Add( int.Parse (strArr[6]));
            this.RecommendColorIDList.Add( int.Parse (strArr[7]));
            this.RecommendColorIDList.Add( int.Parse (strArr[8]));
            this.RecommendColorIDList.Add( int.Parse (strArr[9]));
            this.mIsInit = true;
            // Drops the stored text once every field is parsed.
            this.dataRow = string.Empty;
         }

        
    }
}
