/*
 * Converts one tab-separated row of at least 37 numeric columns into a gift record with two sets
 * of paired item lists. Load does the full parse directly, unless DataProvider.IsDelayLoad is set.
 * In that case Load keeps the row and reads only the Id, and the private Init parses columns 1 to
 * 36 later. Both full-parse paths set mIsInit, and Init also empties the stored row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ChongJiGift : IDataUnit
    {
        public int Id;
        public int MDIndex;
        public int RmbId;
        /// <summary>
        /// The special-item lists are interleaved: index k takes its id from column 3+2k and its
        /// count from column 4+2k. For example, k=1 reads columns 5 and 6, giving two pairs in all.
        /// </summary>
        public List<int> SpecialItemIdList = new List<int> ();
        public List<int> SpecialItemCountList = new List<int> ();
        /// <summary>
        /// The item lists are interleaved the same way across columns 7 to 32: index k reads its id
        /// from column 7+2k and its count from column 8+2k, giving 13 pairs. For example, k=12
        /// reads columns 31 and 32.
        /// </summary>
        public List<int> ItemIdList = new List<int> ();
        public List<int> ItemCountList = new List<int> ();
        public int Level;
        public int ZhuanZhi;
        public int ShowType;
        public int ShowID;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load (string dataRow)
        {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow; 
                // Sets only the Id, taken from the text before the first tab. A row with no tab
                // throws from Substring, and the lists stay empty until Init runs.
                Id = int.Parse (dataRow.Substring (0, dataRow.IndexOf ('\t')));
            } else {
                string[] datas = dataRow.Split ('\t');
                Id = int.Parse (datas[0]);
                MDIndex = int.Parse (datas[1]);
                RmbId = int.Parse (datas[2]);
                SpecialItemIdList.Add (int.Parse (datas[3]));
                SpecialItemCountList.Add (int.Parse (datas[4]));
                SpecialItemIdList.Add (int.Parse (datas[5]));
                SpecialItemCountList.Add (int.Parse (datas[6]));
                ItemIdList.Add (int.Parse (datas[7]));
                ItemCountList.Add (int.Parse (datas[8]));
                ItemIdList.Add (int.Parse (datas[9]));
                ItemCountList.Add (int.Parse (datas[10]));
                ItemIdList.Add (int.Parse (datas[11]));
                ItemCountList.Add (int.Parse (datas[12]));
                ItemIdList.Add (int.Parse (datas[13]));
                ItemCountList.Add (int.Parse (datas[14]));
                ItemIdList.Add (int.Parse (datas[15]));
                ItemCountList.Add (int.Parse (datas[16]));
                ItemIdList.Add (int.Parse (datas[17]));
                ItemCountList.Add (int.Parse (datas[18]));
                ItemIdList.Add (int.Parse (datas[19]));
                ItemCountList.Add (int.Parse (datas[20]));
                ItemIdList.Add (int.Parse (datas[21]));
                ItemCountList.Add (int.Parse (datas[22]));
                ItemIdList.Add (int.Parse (datas[23]));
                ItemCountList.Add (int.Parse (datas[24]));
                ItemIdList.Add (int.Parse (datas[25]));
                ItemCountList.Add (int.Parse (datas[26]));
                ItemIdList.Add (int.Parse (datas[27]));
                ItemCountList.Add (int.Parse (datas[28]));
                ItemIdList.Add (int.Parse (datas[29]));
                ItemCountList.Add (int.Parse (datas[30]));
                ItemIdList.Add (int.Parse (datas[31]));
                ItemCountList.Add (int.Parse (datas[32]));
                Level = int.Parse (datas[33]);
                ZhuanZhi = int.Parse (datas[34]);
                ShowType = int.Parse (datas[35]);
                // Column 36 is the last one read, so a row needs at least 37 columns; every cell
                // read is numeric, so a blank cell throws.
                ShowID = int.Parse (datas[36]);

                mIsInit = true;
            }
        }

        public int GetId ()
        {
            return Id;
        }

        private void Init ()
        {
            // Skips column 0 and appends to all four lists, so the counts come out at 2 and 13
            // only if this runs once on a fresh instance.
            string[] datas = dataRow.Split ('\t');
            MDIndex = int.Parse (datas[1]);
            RmbId = int.Parse (datas[2]);
            SpecialItemIdList.Add (int.Parse (datas[3]));
            SpecialItemCountList.Add (int.Parse (datas[4]));
            SpecialItemIdList.Add (int.Parse (datas[5]));
            SpecialItemCountList.Add (int.Parse (datas[6]));
            ItemIdList.Add (int.Parse (datas[7]));
            ItemCountList.Add (int.Parse (datas[8]));
            ItemIdList.Add (int.Parse (datas[9]));
            ItemCountList.Add (int.Parse (datas[10]));
            ItemIdList.Add (int.Parse (datas[11]));
            ItemCountList.Add (int.Parse (datas[12]));
            ItemIdList.Add (int.Parse (datas[13]));
            ItemCountList.Add (int.Parse (datas[14]));
            ItemIdList.Add (int.Parse (datas[15]));
            ItemCountList.Add (int.Parse (datas[16]));
            ItemIdList.Add (int.Parse (datas[17]));
            ItemCountList.Add (int.Parse (datas[18]));
            ItemIdList.Add (int.Parse (datas[19]));
            ItemCountList.Add (int.Parse (datas[20]));
            ItemIdList.Add (int.Parse (datas[21]));
            ItemCountList.Add (int.Parse (datas[22]));
            ItemIdList.Add (int.Parse (datas[23]));
            ItemCountList.Add (int.Parse (datas[24]));
            ItemIdList.Add (int.Parse (datas[25]));
            ItemCountList.Add (int.Parse (datas[26]));
            ItemIdList.Add (int.Parse (datas[27]));
            ItemCountList.Add (int.Parse (datas[28]));
            ItemIdList.Add (int.Parse (datas[29]));
            ItemCountList.Add (int.Parse (datas[30]));
            ItemIdList.Add (int.Parse (datas[31]));
            ItemCountList.Add (int.Parse (datas[32]));
            Level = int.Parse (datas[33]);
            ZhuanZhi = int.Parse (datas[34]);
            ShowType = int.Parse (datas[35]);
            ShowID = int.Parse (datas[36]);

            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    public class Tab_ChongJiGiftProvider : DataInstance<Tab_ChongJiGift>
    {
        
    }
}
