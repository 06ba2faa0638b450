/*
 * Parses one tab-separated row into an ID and thirteen integer weights. Load parses every column
 * at once unless DataProvider.IsDelayLoad is set. In that case it keeps the raw row and reads only
 * ID, and Init later parses columns 1 to 13 from the stored row and clears it.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_JieyuanBoxWeight : IDataUnit
    {
        public int ID;
        /// <summary>
        /// Entry k comes from column k + 1, so a row needs at least 14 columns or indexing throws
        /// IndexOutOfRangeException.
        /// </summary>
        public List<int> WeightList = new List<int>();

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads the text before the first tab; with no tab, IndexOf returns -1 and
                // Substring throws ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] cols = dataRow.Split('\t');
        				ID = int.Parse(cols[0]);
        				WeightList.Add(int.Parse(cols[1]));
        				WeightList.Add(int.Parse(cols[2]));
        				WeightList.Add(int.Parse(cols[3]));
        				WeightList.Add(int.Parse(cols[4]));
        				WeightList.Add(int.Parse(cols[5]));
        				WeightList.Add(int.Parse(cols[6]));
        				WeightList.Add(int.Parse(cols[7]));
        				WeightList.Add(int.Parse(cols[8]));
        				WeightList.Add(int.Parse(cols[9]));
        				WeightList.Add(int.Parse(cols[10]));
        				WeightList.Add(int.Parse(cols[11]));
        				WeightList.Add(int.Parse(cols[12]));
        				WeightList.Add(int.Parse(cols[13]));
        				mIsInit = true; 
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Needs the row kept by a delayed Load; once that row is cleared, Split yields one
            // empty column and cols[1] throws before any weight is added.
            string[] cols = dataRow.Split('\t');
            WeightList.Add(int.Parse(cols[1]));
            WeightList.Add(int.Parse(cols[2]));
            WeightList.Add(int.Parse(cols[3]));
            WeightList.Add(int.Parse(cols[4]));
            WeightList.Add(int.Parse(cols[5]));
            WeightList.Add(int.Parse(cols[6]));
            WeightList.Add(int.Parse(cols[7]));
            WeightList.Add(int.Parse(cols[8]));
            WeightList.Add(int.Parse(cols[9]));
            WeightList.Add(int.Parse(cols[10]));
            WeightList.Add(int.Parse(cols[11]));
            WeightList.Add(int.Parse(cols[12]));
            WeightList.Add(int.Parse(cols[13]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
