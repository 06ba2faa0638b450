/*
 * Reads a tab-separated row made of an ID followed by exactly 42 integers, which go in order into
 * one list. Load parses the whole row in eager mode. When DataProvider.IsDelayLoad is set, Load
 * stores the text and parses just the ID, and Init later fills the list from that stored text and
 * clears it. GetId returns the ID in both modes, so rows can be keyed before their list is built.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_JuHunLevelUp : IDataUnit
    {
        /// <summary>
        /// Raw row text kept between a delayed Load and Init; Init empties it once the list is
        /// built.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Set to true when QualityList holds all 42 values; after a delayed Load it remains false
        /// until Init has run.
        /// </summary>
        private bool mIsInit = false;
        
        public int ID;
    /// <summary>
    /// The list starts empty and holds column i+1 at index i once filled. For example,
    /// QualityList[0] comes from column 1 and QualityList[41] from column 42, so a full row gives
    /// 42 entries.
    /// </summary>
    public List<int> QualityList= new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the integer before the first tab; if the row has no tab, IndexOf
                // returns -1 and Substring throws ArgumentOutOfRangeException.
                ID = System.Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row must have at least 43 columns: a shorter one throws
                // IndexOutOfRangeException partway through, leaving the values added so far in the
                // list, and any columns after 42 are ignored.
                var fields = dataRow.Split('\t');
                ID = Int32.Parse(fields[0]);
                // Index 0 of QualityList takes column 1, because column 0 holds the ID.
                QualityList.Add( Int32.Parse(fields[1]));
                QualityList.Add( Int32.Parse(fields[2]));
                QualityList.Add( Int32.Parse(fields[3]));
                QualityList.Add( Int32.Parse(fields[4]));
                QualityList.Add( Int32.Parse(fields[5]));
                QualityList.Add( Int32.Parse(fields[6]));
                QualityList.Add( Int32.Parse(fields[7]));
                QualityList.Add( Int32.Parse(fields[8]));
                QualityList.Add( Int32.Parse(fields[9]));
                QualityList.Add( Int32.Parse(fields[10]));
                QualityList.Add( Int32.Parse(fields[11]));
                QualityList.Add( Int32.Parse(fields[12]));
                QualityList.Add( Int32.Parse(fields[13]));
                QualityList.Add( Int32.Parse(fields[14]));
                QualityList.Add( Int32.Parse(fields[15]));
                QualityList.Add( Int32.Parse(fields[16]));
                QualityList.Add( Int32.Parse(fields[17]));
                QualityList.Add( Int32.Parse(fields[18]));
                QualityList.Add( Int32.Parse(fields[19]));
                QualityList.Add( Int32.Parse(fields[20]));
                // Column 21 becomes index 20; each later column keeps the same one-step offset.
                QualityList.Add( Int32.Parse(fields[21]));
                QualityList.Add( Int32.Parse(fields[22]));
                QualityList.Add( Int32.Parse(fields[23]));
                QualityList.Add( Int32.Parse(fields[24]));
                QualityList.Add( Int32.Parse(fields[25]));
                QualityList.Add( Int32.Parse(fields[26]));
                QualityList.Add( Int32.Parse(fields[27]));
                QualityList.Add( Int32.Parse(fields[28]));
                QualityList.Add( Int32.Parse(fields[29]));
                QualityList.Add( Int32.Parse(fields[30]));
                QualityList.Add( Int32.Parse(fields[31]));
                QualityList.Add( Int32.Parse(fields[32]));
                QualityList.Add( Int32.Parse(fields[33]));
                QualityList.Add( Int32.Parse(fields[34]));
                QualityList.Add( Int32.Parse(fields[35]));
                QualityList.Add( Int32.Parse(fields[36]));
                QualityList.Add( Int32.Parse(fields[37]));
                QualityList.Add( Int32.Parse(fields[38]));
                QualityList.Add( Int32.Parse(fields[39]));
                QualityList.Add( Int32.Parse(fields[40]));
                QualityList.Add( Int32.Parse(fields[41]));
                // Column 42 is the last one read and lands at index 41.
                QualityList.Add( Int32.Parse(fields[42]));
                // The flag is raised only after all 42 parses succeed, so an exception above
                // leaves it false.
                mIsInit = true;
            }
        }
        /// <summary>
        /// Returns the key set by either branch of Load; it does not need Init to have run.
        /// </summary>
        public System.Int32 GetId(){
            return ID;
        }

        private void Init()
        {
            // Only columns 1 to 42 are parsed here, since Load already set ID from column 0.
            // Calling Init on a list that already has values would append another 42 entries.
            var fields = dataRow.Split('\t');
            // The same column-to-index mapping as the eager path: column 1 goes to index 0.
            QualityList.Add( Int32.Parse(fields[1]));
            QualityList.Add( Int32.Parse(fields[2]));
            QualityList.Add( Int32.Parse(fields[3]));
            QualityList.Add( Int32.Parse(fields[4]));
            QualityList.Add( Int32.Parse(fields[5]));
            QualityList.Add( Int32.Parse(fields[6]));
            QualityList.Add( Int32.Parse(fields[7]));
            QualityList.Add( Int32.Parse(fields[8]));
            QualityList.Add( Int32.Parse(fields[9]));
            QualityList.Add( Int32.Parse(fields[10]));
            QualityList.Add( Int32.Parse(fields[11]));
            QualityList.Add( Int32.Parse(fields[12]));
            QualityList.Add( Int32.Parse(fields[13]));
            QualityList.Add( Int32.Parse(fields[14]));
            QualityList.Add( Int32.Parse(fields[15]));
            QualityList.Add( Int32.Parse(fields[16]));
            QualityList.Add( Int32.Parse(fields[17]));
            QualityList.Add( Int32.Parse(fields[18]));
            QualityList.Add( Int32.Parse(fields[19]));
            QualityList.Add( Int32.Parse(fields[20]));
            QualityList.Add( Int32.Parse(fields[21]));
            QualityList.Add( Int32.Parse(fields[22]));
            QualityList.Add( Int32.Parse(fields[23]));
            QualityList.Add( Int32.Parse(fields[24]));
            QualityList.Add( Int32.Parse(fields[25]));
            QualityList.Add( Int32.Parse(fields[26]));
            QualityList.Add( Int32.Parse(fields[27]));
            QualityList.Add( Int32.Parse(fields[28]));
            QualityList.Add( Int32.Parse(fields[29]));
            QualityList.Add( Int32.Parse(fields[30]));
            QualityList.Add( Int32.Parse(fields[31]));
            QualityList.Add( Int32.Parse(fields[32]));
            QualityList.Add( Int32.Parse(fields[33]));
            QualityList.Add( Int32.Parse(fields[34]));
            QualityList.Add( Int32.Parse(fields[35]));
            QualityList.Add( Int32.Parse(fields[36]));
            QualityList.Add( Int32.Parse(fields[37]));
            QualityList.Add( Int32.Parse(fields[38]));
            QualityList.Add( Int32.Parse(fields[39]));
            QualityList.Add( Int32.Parse(fields[40]));
            QualityList.Add( Int32.Parse(fields[41]));
            // The final value, column 42, becomes QualityList[41].
            QualityList.Add( Int32.Parse(fields[42]));
            mIsInit = true;
            // The stored text is released after parsing so it is not kept alongside the parsed
            // list.
            dataRow = string.Empty;
        }
    }
}
