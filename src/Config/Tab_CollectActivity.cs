/*
 * Turns one tab-separated row of at least 13 numeric columns into a record that lists displayed
 * item ids and their amounts. Load parses everything at once, or in delayed mode keeps the row and
 * reads only the ID. In the delayed case the private Init fills the rest from the stored row and
 * then empties it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_CollectActivity : IDataUnit
    {
        public int ID;
        public int DropDescID;
        /// <summary>
        /// ShowItemIDList and ShowItemNumList come from adjacent blocks: index k takes its id from
        /// column 2+k and its amount from column 7+k. For example, k=4 reads columns 6 and 11.
        /// </summary>
        public List<int> ShowItemIDList = new List<int> ();
        public List<int> ShowItemNumList = new List<int> ();
        public int SumItem;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load (string dataRow)
        {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow; 
                ID = int.Parse (dataRow.Substring (0, dataRow.IndexOf ('\t')));
            } else {
                string[] datas = dataRow.Split ('\t');
                ID = int.Parse (datas[0]);
                DropDescID = int.Parse (datas[1]);
                ShowItemIDList.Add (int.Parse (datas[2]));
                ShowItemIDList.Add (int.Parse (datas[3]));
                ShowItemIDList.Add (int.Parse (datas[4]));
                ShowItemIDList.Add (int.Parse (datas[5]));
                ShowItemIDList.Add (int.Parse (datas[6]));
                ShowItemNumList.Add (int.Parse (datas[7]));
                ShowItemNumList.Add (int.Parse (datas[8]));
                ShowItemNumList.Add (int.Parse (datas[9]));
                ShowItemNumList.Add (int.Parse (datas[10]));
                ShowItemNumList.Add (int.Parse (datas[11]));
                // Column 12 is the last one read, so a row needs at least 13 columns.
                SumItem = int.Parse (datas[12]);

                mIsInit = true;
            }
        }

        public int GetId ()
        {
            return ID;
        }

        private void Init ()
        {
            // Column 0 is skipped because Load already set the ID. Each list gains five entries
            // per call, so this must run only once.
            string[] datas = dataRow.Split ('\t');
            DropDescID = int.Parse (datas[1]);
            ShowItemIDList.Add (int.Parse (datas[2]));
            ShowItemIDList.Add (int.Parse (datas[3]));
            ShowItemIDList.Add (int.Parse (datas[4]));
            ShowItemIDList.Add (int.Parse (datas[5]));
            ShowItemIDList.Add (int.Parse (datas[6]));
            ShowItemNumList.Add (int.Parse (datas[7]));
            ShowItemNumList.Add (int.Parse (datas[8]));
            ShowItemNumList.Add (int.Parse (datas[9]));
            ShowItemNumList.Add (int.Parse (datas[10]));
            ShowItemNumList.Add (int.Parse (datas[11]));
            SumItem = int.Parse (datas[12]);

            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    public class Tab_CollectActivityProvider : DataInstance<Tab_CollectActivity>
    {
        
    }
}
