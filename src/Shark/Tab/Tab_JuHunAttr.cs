/*
 * Parses a tab-separated row into an attribute record: four integers after the key, four groups of
 * attribute id, value, increment and float increment range, and an icon sprite name. When
 * DataProvider.IsDelayLoad is set, Load keeps the text and parses only the ID so GetId can answer,
 * and Init fills in the rest from the kept text. Otherwise Load parses every column in one pass.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_JuHunAttr : IDataUnit
    {
        private string dataRow = string.Empty;
        /// <summary>
        /// Becomes true once every column has been parsed; after a delayed Load it stays false
        /// until Init runs.
        /// </summary>
        private bool mIsInit = false;
        
        public int ID;
        public int LevelupType;
        public int Exp;
        public int Type;
        public int MaxLevel;
    /// <summary>
    /// The four Attr lists are filled together from blocks of four columns (5 to 8, 9 to 12, 13 to
    /// 16 and 17 to 20), so index i in each list describes the same attribute; a full row gives
    /// four entries per list.
    /// </summary>
    public List<int> AttrIDList= new List<int>();
    public List<int> AttrValueList= new List<int>();
    public List<int> AttrValueIncList= new List<int>();
    /// <summary>
    /// The range values are parsed with the invariant culture, so a cell of 0.5 reads as 0.5f
    /// whatever the machine locale. The Int32 columns use the current culture.
    /// </summary>
    public List<float> AttrValueIncRangeList= new List<float>();
        public string IconSpriteName;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is taken from the text before the first tab; a row with no tab makes
                // Substring throw because IndexOf returns -1.
                ID = System.Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // A full parse needs at least 22 columns, since the icon name sits in column 21; a
                // shorter row throws IndexOutOfRangeException.
                var fields = dataRow.Split('\t');
                ID = Int32.Parse(fields[0]);
                LevelupType = Int32.Parse(fields[1]);
                Exp = Int32.Parse(fields[2]);
                Type = Int32.Parse(fields[3]);
                MaxLevel = Int32.Parse(fields[4]);
                {AttrIDList.Add( Int32.Parse(fields[5]));AttrValueList.Add( Int32.Parse(fields[6]));AttrValueIncList.Add( Int32.Parse(fields[7]));AttrValueIncRangeList.Add( Single.Parse(fields[8], System.Globalization.CultureInfo.InvariantCulture));}
                {AttrIDList.Add( Int32.Parse(fields[9]));AttrValueList.Add( Int32.Parse(fields[10]));AttrValueIncList.Add( Int32.Parse(fields[11]));AttrValueIncRangeList.Add( Single.Parse(fields[12], System.Globalization.CultureInfo.InvariantCulture));}
                {AttrIDList.Add( Int32.Parse(fields[13]));AttrValueList.Add( Int32.Parse(fields[14]));AttrValueIncList.Add( Int32.Parse(fields[15]));AttrValueIncRangeList.Add( Single.Parse(fields[16], System.Globalization.CultureInfo.InvariantCulture));}
                {AttrIDList.Add( Int32.Parse(fields[17]));AttrValueList.Add( Int32.Parse(fields[18]));AttrValueIncList.Add( Int32.Parse(fields[19]));AttrValueIncRangeList.Add( Single.Parse(fields[20], System.Globalization.CultureInfo.InvariantCulture));}
                // The sprite name is stored as the raw cell text, so an empty cell gives an empty
                // string, not null.
                IconSpriteName = fields[21];
                mIsInit = true;
            }
        }
        public System.Int32 GetId(){
            return ID;
        }

        private void Init()
        {
            // Init starts at column 1 because Load already parsed ID, and it must run on a row
            // kept by a delayed Load; once dataRow is cleared, a second split yields no columns.
            var fields = dataRow.Split('\t');
            LevelupType = Int32.Parse(fields[1]);
            Exp = Int32.Parse(fields[2]);
            Type = Int32.Parse(fields[3]);
            MaxLevel = Int32.Parse(fields[4]);
            {AttrIDList.Add( Int32.Parse(fields[5]));AttrValueList.Add( Int32.Parse(fields[6]));AttrValueIncList.Add( Int32.Parse(fields[7]));AttrValueIncRangeList.Add( Single.Parse(fields[8], System.Globalization.CultureInfo.InvariantCulture));}
            {AttrIDList.Add( Int32.Parse(fields[9]));AttrValueList.Add( Int32.Parse(fields[10]));AttrValueIncList.Add( Int32.Parse(fields[11]));AttrValueIncRangeList.Add( Single.Parse(fields[12], System.Globalization.CultureInfo.InvariantCulture));}
            {AttrIDList.Add( Int32.Parse(fields[13]));AttrValueList.Add( Int32.Parse(fields[14]));AttrValueIncList.Add( Int32.Parse(fields[15]));AttrValueIncRangeList.Add( Single.Parse(fields[16], System.Globalization.CultureInfo.InvariantCulture));}
            {AttrIDList.Add( Int32.Parse(fields[17]));AttrValueList.Add( Int32.Parse(fields[18]));AttrValueIncList.Add( Int32.Parse(fields[19]));AttrValueIncRangeList.Add( Single.Parse(fields[20], System.Globalization.CultureInfo.InvariantCulture));}
            IconSpriteName = fields[21];
            mIsInit = true;
            // Dropping the text frees the row string once all its fields live in the typed
            // members.
            dataRow = string.Empty;
        }
    }
}
