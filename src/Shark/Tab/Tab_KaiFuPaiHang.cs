/*
 * Splits a tab-separated row of 37 columns into an ID, five integer lists of fixed length, and
 * several single integer and string fields. Load parses the whole row directly, unless
 * DataProvider.IsDelayLoad is set. Then it keeps the text and reads only the ID, and Init parses
 * columns 1 to 36 from that text later and empties it. The column layout is the same in both
 * paths, so a change to one parser must be matched in the other.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_KaiFuPaiHang : IDataUnit
    {
        /// <summary>
        /// Holds the unparsed row between a delayed Load and Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once every column is parsed; after a delayed Load it stays false until Init runs.
        /// </summary>
        private bool mIsInit = false;
        
        public int ID;
    /// <summary>
    /// RecommendList takes columns 1 to 4, giving four entries with index i from column i+1.
    /// </summary>
    public List<int> RecommendList= new List<int>();
    /// <summary>
    /// TypeList takes columns 5 to 11, giving seven entries, so TypeList[0] is column 5 and
    /// TypeList[6] is column 11.
    /// </summary>
    public List<int> TypeList= new List<int>();
        public int ItemId;
        public string RecommendName;
        public int RankId;
        public int OpenDay;
        public int EndDays;
        public int ShowModelType;
    /// <summary>
    /// ShowJobIDList takes columns 18 to 21, giving four entries.
    /// </summary>
    public List<int> ShowJobIDList= new List<int>();
        public int ShowParam;
    /// <summary>
    /// RMBIdList takes columns 23 to 29, giving seven entries.
    /// </summary>
    public List<int> RMBIdList= new List<int>();
    /// <summary>
    /// ShopItemIDList takes columns 30 to 36, giving seven entries; RMBIdList[i] and
    /// ShopItemIDList[i] come from columns seven apart.
    /// </summary>
    public List<int> ShopItemIDList= new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab; a row with no tab makes Substring throw
                // ArgumentOutOfRangeException.
                ID = System.Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row must have at least 37 columns, because the last read is column 36; a
                // shorter row throws IndexOutOfRangeException, and a blank or non-numeric cell
                // makes Int32.Parse throw.
                var fields = dataRow.Split('\t');
                ID = Int32.Parse(fields[0]);
                RecommendList.Add( Int32.Parse(fields[1]));
                RecommendList.Add( Int32.Parse(fields[2]));
                RecommendList.Add( Int32.Parse(fields[3]));
                RecommendList.Add( Int32.Parse(fields[4]));
                // TypeList begins right after the four recommendation columns, at column 5.
                TypeList.Add( Int32.Parse(fields[5]));
                TypeList.Add( Int32.Parse(fields[6]));
                TypeList.Add( Int32.Parse(fields[7]));
                TypeList.Add( Int32.Parse(fields[8]));
                TypeList.Add( Int32.Parse(fields[9]));
                TypeList.Add( Int32.Parse(fields[10]));
                TypeList.Add( Int32.Parse(fields[11]));
                // After the seven type columns, single fields resume at column 12.
                ItemId = Int32.Parse(fields[12]);
                // The name is stored as raw text, so an empty cell gives an empty string.
                RecommendName = fields[13];
                RankId = Int32.Parse(fields[14]);
                OpenDay = Int32.Parse(fields[15]);
                EndDays = Int32.Parse(fields[16]);
                ShowModelType = Int32.Parse(fields[17]);
                // The four ShowJobIDList columns sit between ShowModelType in column 17 and
                // ShowParam in column 22.
                ShowJobIDList.Add( Int32.Parse(fields[18]));
                ShowJobIDList.Add( Int32.Parse(fields[19]));
                ShowJobIDList.Add( Int32.Parse(fields[20]));
                ShowJobIDList.Add( Int32.Parse(fields[21]));
                ShowParam = Int32.Parse(fields[22]);
                // RMBIdList starts at column 23, right after ShowParam.
                RMBIdList.Add( Int32.Parse(fields[23]));
                RMBIdList.Add( Int32.Parse(fields[24]));
                RMBIdList.Add( Int32.Parse(fields[25]));
                RMBIdList.Add( Int32.Parse(fields[26]));
                RMBIdList.Add( Int32.Parse(fields[27]));
                RMBIdList.Add( Int32.Parse(fields[28]));
                RMBIdList.Add( Int32.Parse(fields[29]));
                // ShopItemIDList starts at column 30 and ends at column 36, the last column read.
                ShopItemIDList.Add( Int32.Parse(fields[30]));
                ShopItemIDList.Add( Int32.Parse(fields[31]));
                ShopItemIDList.Add( Int32.Parse(fields[32]));
                ShopItemIDList.Add( Int32.Parse(fields[33]));
                ShopItemIDList.Add( Int32.Parse(fields[34]));
                ShopItemIDList.Add( Int32.Parse(fields[35]));
                ShopItemIDList.Add( Int32.Parse(fields[36]));
                mIsInit = true;
            }
        }
        public System.Int32 GetId(){
            return ID;
        }

        private void Init()
        {
            // Init parses from column 1 because Load already set ID in delayed mode; all five
            // lists are appended to, so their lengths match the layout only when they start empty.
            var fields = dataRow.Split('\t');
            RecommendList.Add( Int32.Parse(fields[1]));
            RecommendList.Add( Int32.Parse(fields[2]));
            RecommendList.Add( Int32.Parse(fields[3]));
            RecommendList.Add( Int32.Parse(fields[4]));
            TypeList.Add( Int32.Parse(fields[5]));
            TypeList.Add( Int32.Parse(fields[6]));
            TypeList.Add( Int32.Parse(fields[7]));
            TypeList.Add( Int32.Parse(fields[8]));
            TypeList.Add( Int32.Parse(fields[9]));
            TypeList.Add( Int32.Parse(fields[10]));
            TypeList.Add( Int32.Parse(fields[11]));
            ItemId = Int32.Parse(fields[12]);
            RecommendName = fields[13];
            RankId = Int32.Parse(fields[14]);
            OpenDay = Int32.Parse(fields[15]);
            EndDays = Int32.Parse(fields[16]);
            ShowModelType = Int32.Parse(fields[17]);
            ShowJobIDList.Add( Int32.Parse(fields[18]));
            ShowJobIDList.Add( Int32.Parse(fields[19]));
            ShowJobIDList.Add( Int32.Parse(fields[20]));
            ShowJobIDList.Add( Int32.Parse(fields[21]));
            ShowParam = Int32.Parse(fields[22]);
            RMBIdList.Add( Int32.Parse(fields[23]));
            RMBIdList.Add( Int32.Parse(fields[24]));
            RMBIdList.Add( Int32.Parse(fields[25]));
            RMBIdList.Add( Int32.Parse(fields[26]));
            RMBIdList.Add( Int32.Parse(fields[27]));
            RMBIdList.Add( Int32.Parse(fields[28]));
            RMBIdList.Add( Int32.Parse(fields[29]));
            ShopItemIDList.Add( Int32.Parse(fields[30]));
            ShopItemIDList.Add( Int32.Parse(fields[31]));
            ShopItemIDList.Add( Int32.Parse(fields[32]));
            ShopItemIDList.Add( Int32.Parse(fields[33]));
            ShopItemIDList.Add( Int32.Parse(fields[34]));
            ShopItemIDList.Add( Int32.Parse(fields[35]));
            ShopItemIDList.Add( Int32.Parse(fields[36]));
            mIsInit = true;
            // The text is cleared after parsing so only the typed fields remain.
            dataRow = string.Empty;
        }
    }
}
