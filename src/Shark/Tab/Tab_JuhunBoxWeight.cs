/*
 * Parses a tab-separated row into an ID, an unlock level and a list of 13 weights. In eager mode
 * Load fills everything. In delayed mode, when DataProvider.IsDelayLoad is set, Load saves the
 * text and sets only the ID, and Init reads the level and weights from that text later and clears
 * it. GetId exposes the key in either mode.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_JuhunBoxWeight : IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public int ID;
        public int UnLockLevel;
    /// <summary>
    /// Index i holds column i+2, so WeightList[0] comes from column 2 and WeightList[12] from
    /// column 14, giving 13 entries per full row.
    /// </summary>
    public List<int> WeightList= new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the leading integer before the first tab is read; a row with no tab makes
                // Substring throw.
                ID = System.Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least 15 columns: a shorter row throws IndexOutOfRangeException
                // after adding the weights it has already parsed, and extra columns are ignored.
                var fields = dataRow.Split('\t');
                ID = Int32.Parse(fields[0]);
                // Column 1 is read before the weights, which begin at column 2.
                UnLockLevel = Int32.Parse(fields[1]);
                WeightList.Add( Int32.Parse(fields[2]));
                WeightList.Add( Int32.Parse(fields[3]));
                WeightList.Add( Int32.Parse(fields[4]));
                WeightList.Add( Int32.Parse(fields[5]));
                WeightList.Add( Int32.Parse(fields[6]));
                WeightList.Add( Int32.Parse(fields[7]));
                WeightList.Add( Int32.Parse(fields[8]));
                WeightList.Add( Int32.Parse(fields[9]));
                WeightList.Add( Int32.Parse(fields[10]));
                WeightList.Add( Int32.Parse(fields[11]));
                WeightList.Add( Int32.Parse(fields[12]));
                WeightList.Add( Int32.Parse(fields[13]));
                WeightList.Add( Int32.Parse(fields[14]));
                mIsInit = true;
            }
        }
        public System.Int32 GetId(){
            return ID;
        }

        private void Init()
        {
            var fields = dataRow.Split('\t');
            // Column 0 is skipped since the delayed Load already set ID; the weights are appended,
            // so they give 13 entries only on a fresh instance.
            UnLockLevel = Int32.Parse(fields[1]);
            WeightList.Add( Int32.Parse(fields[2]));
            WeightList.Add( Int32.Parse(fields[3]));
            WeightList.Add( Int32.Parse(fields[4]));
            WeightList.Add( Int32.Parse(fields[5]));
            WeightList.Add( Int32.Parse(fields[6]));
            WeightList.Add( Int32.Parse(fields[7]));
            WeightList.Add( Int32.Parse(fields[8]));
            WeightList.Add( Int32.Parse(fields[9]));
            WeightList.Add( Int32.Parse(fields[10]));
            WeightList.Add( Int32.Parse(fields[11]));
            WeightList.Add( Int32.Parse(fields[12]));
            WeightList.Add( Int32.Parse(fields[13]));
            WeightList.Add( Int32.Parse(fields[14]));
            mIsInit = true;
            // The saved text is dropped after all fields are read.
            dataRow = string.Empty;
        }
    }
}
