/*
 * Turns one tab-separated table row into a card level-up record, either all at once or in two
 * stages. When DataProvider.IsDelayLoad is false, Load parses every column straight away.
 * Otherwise Load keeps the raw row and reads only the leading ID, and the private Init later
 * parses the remaining columns from the stored text. Whichever path completes the full parse sets
 * mIsInit.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ChapterCardLevelUp : IDataUnit
    {
        public int ID;
        public int CardID;
        public int Qualitymin;
        public int Qualitymax;
        public int LevelUpNeedCount;
        /// <summary>
        /// The three attribute lists are filled in step, so index k in each comes from columns
        /// 5+3k, 6+3k and 7+3k; for example, k=2 reads columns 11, 12 and 13, and five triples
        /// leave each list with five entries.
        /// </summary>
        public List<int> AttrTypeList = new List<int> ();
        public List<int> AttrValueList = new List<int> ();
        public List<int> AttrValueIncList = new List<int> ();
        /// <summary>
        /// Holds the raw row only between a delayed Load and Init; Init sets it back to empty.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load (string dataRow)
        {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow; 
                // The ID is the text before the first tab, the same value as column 0. A row with
                // no tab makes IndexOf return -1, and Substring then throws. All other fields keep
                // their defaults until Init runs.
                ID = int.Parse (dataRow.Substring (0, dataRow.IndexOf ('\t')));
            } else {
                // Split keeps empty columns, so a blank numeric cell makes int.Parse throw. A row
                // with fewer than 20 columns throws on indexing, and extra columns are ignored.
                string[] datas = dataRow.Split ('\t');
                ID = int.Parse (datas[0]);
                CardID = int.Parse (datas[1]);
                Qualitymin = int.Parse (datas[2]);
                Qualitymax = int.Parse (datas[3]);
                LevelUpNeedCount = int.Parse (datas[4]);
                AttrTypeList.Add (int.Parse (datas[5]));
                AttrValueList.Add (int.Parse (datas[6]));
                AttrValueIncList.Add (int.Parse (datas[7]));
                AttrTypeList.Add (int.Parse (datas[8]));
                AttrValueList.Add (int.Parse (datas[9]));
                AttrValueIncList.Add (int.Parse (datas[10]));
                AttrTypeList.Add (int.Parse (datas[11]));
                AttrValueList.Add (int.Parse (datas[12]));
                AttrValueIncList.Add (int.Parse (datas[13]));
                AttrTypeList.Add (int.Parse (datas[14]));
                AttrValueList.Add (int.Parse (datas[15]));
                AttrValueIncList.Add (int.Parse (datas[16]));
                AttrTypeList.Add (int.Parse (datas[17]));
                AttrValueList.Add (int.Parse (datas[18]));
                AttrValueIncList.Add (int.Parse (datas[19]));

                mIsInit = true;
            }
        }

        public int GetId ()
        {
            return ID;
        }

        private void Init ()
        {
            // Column 0 is skipped because Load already set the ID. The lists are appended to and
            // never cleared, so they hold five entries each only if this runs once on an instance
            // loaded in delayed mode.
            string[] datas = dataRow.Split ('\t');
            CardID = int.Parse (datas[1]);
            Qualitymin = int.Parse (datas[2]);
            Qualitymax = int.Parse (datas[3]);
            LevelUpNeedCount = int.Parse (datas[4]);
            AttrTypeList.Add (int.Parse (datas[5]));
            AttrValueList.Add (int.Parse (datas[6]));
            AttrValueIncList.Add (int.Parse (datas[7]));
            AttrTypeList.Add (int.Parse (datas[8]));
            AttrValueList.Add (int.Parse (datas[9]));
            AttrValueIncList.Add (int.Parse (datas[10]));
            AttrTypeList.Add (int.Parse (datas[11]));
            AttrValueList.Add (int.Parse (datas[12]));
            AttrValueIncList.Add (int.Parse (datas[13]));
            AttrTypeList.Add (int.Parse (datas[14]));
            AttrValueList.Add (int.Parse (datas[15]));
            AttrValueIncList.Add (int.Parse (datas[16]));
            AttrTypeList.Add (int.Parse (datas[17]));
            AttrValueList.Add (int.Parse (datas[18]));
            AttrValueIncList.Add (int.Parse (datas[19]));

            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    public class Tab_ChapterCardLevelUpProvider : DataInstance<Tab_ChapterCardLevelUp>
    {
        
    }
}
