/*
 * Parses a 41-column tab-separated row keyed by ModelTypeId. The row yields five integers in
 * ShowStrList, sixteen item ID and count pairs split across two parallel lists, and three
 * background strings. Load parses every column, or, when DataProvider.IsDelayLoad is set, parses
 * only column 0 and stores the row in dataRow. Init fills the same lists from columns 1 to 40 in
 * the same order as Load, sets mIsInit and clears dataRow. The two parse paths must match column
 * for column, or a record's contents would depend on the load mode.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_GaoBaoShow : IDataUnit
    {
        public int ModelTypeId;
        public List<int> ShowStrList = new List<int>();
        public List<int> ItemIDList = new List<int>();
        public List<int> ItemNumList = new List<int>();
        public List<string> BGList = new List<string>();

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ModelTypeId = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] tmpstr = dataRow.Split('\t');
                ModelTypeId = int.Parse(tmpstr[0]);
                // Columns 1 to 5 become ShowStrList[0] to [4]; each cell must hold an integer,
                // since an empty or text cell makes int.Parse throw.
                ShowStrList.Add(int.Parse(tmpstr[1]));
                ShowStrList.Add(int.Parse(tmpstr[2]));
                ShowStrList.Add(int.Parse(tmpstr[3]));
                ShowStrList.Add(int.Parse(tmpstr[4]));
                ShowStrList.Add(int.Parse(tmpstr[5]));
                // Item columns alternate ID then count from column 6 to column 37, so
                // ItemIDList[i] is column 6+2i and ItemNumList[i] is column 7+2i; for i = 3 that
                // is columns 12 and 13. Each list gets sixteen entries, and the pairing holds
                // because each ID Add is followed by its count Add.
                ItemIDList.Add(int.Parse(tmpstr[6]));
                ItemNumList.Add(int.Parse(tmpstr[7]));
                ItemIDList.Add(int.Parse(tmpstr[8]));
                ItemNumList.Add(int.Parse(tmpstr[9]));
                ItemIDList.Add(int.Parse(tmpstr[10]));
                ItemNumList.Add(int.Parse(tmpstr[11]));
                ItemIDList.Add(int.Parse(tmpstr[12]));
                ItemNumList.Add(int.Parse(tmpstr[13]));
                ItemIDList.Add(int.Parse(tmpstr[14]));
                ItemNumList.Add(int.Parse(tmpstr[15]));
                ItemIDList.Add(int.Parse(tmpstr[16]));
                ItemNumList.Add(int.Parse(tmpstr[17]));
                ItemIDList.Add(int.Parse(tmpstr[18]));
                ItemNumList.Add(int.Parse(tmpstr[19]));
                ItemIDList.Add(int.Parse(tmpstr[20]));
                ItemNumList.Add(int.Parse(tmpstr[21]));
                ItemIDList.Add(int.Parse(tmpstr[22]));
                ItemNumList.Add(int.Parse(tmpstr[23]));
                ItemIDList.Add(int.Parse(tmpstr[24]));
                ItemNumList.Add(int.Parse(tmpstr[25]));
                ItemIDList.Add(int.Parse(tmpstr[26]));
                ItemNumList.Add(int.Parse(tmpstr[27]));
                ItemIDList.Add(int.Parse(tmpstr[28]));
                ItemNumList.Add(int.Parse(tmpstr[29]));
                ItemIDList.Add(int.Parse(tmpstr[30]));
                ItemNumList.Add(int.Parse(tmpstr[31]));
                ItemIDList.Add(int.Parse(tmpstr[32]));
                ItemNumList.Add(int.Parse(tmpstr[33]));
                ItemIDList.Add(int.Parse(tmpstr[34]));
                ItemNumList.Add(int.Parse(tmpstr[35]));
                ItemIDList.Add(int.Parse(tmpstr[36]));
                ItemNumList.Add(int.Parse(tmpstr[37]));
                // Columns 38 to 40 are kept as raw strings, so the row needs at least 41 columns;
                // extra trailing columns are ignored.
                BGList.Add(tmpstr[38]);
                BGList.Add(tmpstr[39]);
                BGList.Add(tmpstr[40]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ModelTypeId;
        }

        private void Init()
        {
            string[] tmpstr = dataRow.Split('\t');
            // Uses the same column layout as the non-delayed branch of Load, minus the key that
            // Load already set.
            ShowStrList.Add(int.Parse(tmpstr[1]));
            ShowStrList.Add(int.Parse(tmpstr[2]));
            ShowStrList.Add(int.Parse(tmpstr[3]));
            ShowStrList.Add(int.Parse(tmpstr[4]));
            ShowStrList.Add(int.Parse(tmpstr[5]));
            // This ID/count interleaving must stay in step with Load, so that index i pairs the
            // same two columns in both modes.
            ItemIDList.Add(int.Parse(tmpstr[6]));
            ItemNumList.Add(int.Parse(tmpstr[7]));
            ItemIDList.Add(int.Parse(tmpstr[8]));
            ItemNumList.Add(int.Parse(tmpstr[9]));
            ItemIDList.Add(int.Parse(tmpstr[10]));
            ItemNumList.Add(int.Parse(tmpstr[11]));
            ItemIDList.Add(int.Parse(tmpstr[12]));
            ItemNumList.Add(int.Parse(tmpstr[13]));
            ItemIDList.Add(int.Parse(tmpstr[14]));
            ItemNumList.Add(int.Parse(tmpstr[15]));
            ItemIDList.Add(int.Parse(tmpstr[16]));
            ItemNumList.Add(int.Parse(tmpstr[17]));
            ItemIDList.Add(int.Parse(tmpstr[18]));
            ItemNumList.Add(int.Parse(tmpstr[19]));
            ItemIDList.Add(int.Parse(tmpstr[20]));
            ItemNumList.Add(int.Parse(tmpstr[21]));
            ItemIDList.Add(int.Parse(tmpstr[22]));
            ItemNumList.Add(int.Parse(tmpstr[23]));
            ItemIDList.Add(int.Parse(tmpstr[24]));
            ItemNumList.Add(int.Parse(tmpstr[25]));
            ItemIDList.Add(int.Parse(tmpstr[26]));
            ItemNumList.Add(int.Parse(tmpstr[27]));
            ItemIDList.Add(int.Parse(tmpstr[28]));
            ItemNumList.Add(int.Parse(tmpstr[29]));
            ItemIDList.Add(int.Parse(tmpstr[30]));
            ItemNumList.Add(int.Parse(tmpstr[31]));
            ItemIDList.Add(int.Parse(tmpstr[32]));
            ItemNumList.Add(int.Parse(tmpstr[33]));
            ItemIDList.Add(int.Parse(tmpstr[34]));
            ItemNumList.Add(int.Parse(tmpstr[35]));
            ItemIDList.Add(int.Parse(tmpstr[36]));
            ItemNumList.Add(int.Parse(tmpstr[37]));
            BGList.Add(tmpstr[38]);
            BGList.Add(tmpstr[39]);
            BGList.Add(tmpstr[40]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_GaoBaoShowProvider : DataInstance<Tab_GaoBaoShow>
    {
    }
}
