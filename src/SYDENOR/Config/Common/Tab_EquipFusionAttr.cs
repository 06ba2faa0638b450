/*
 * Parses one fifteen-column, tab-separated row of integers into a fusion attribute record: an ID,
 * a cost item and count, then four three-entry lists. When DataProvider.IsDelayLoad is set, Load
 * keeps the row and parses only ID. The private Init appends all list values from the kept row and
 * then clears it. Both paths fill the lists in the same order, so index i means the same slot
 * either way.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_EquipFusionAttr : IDataUnit
    {
        // Methods
        public Tab_EquipFusionAttr()
        {
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int index = dataRow.IndexOf('\t');
                // The ID is the text before the first tab; a row with no tab makes Substring
                // throw.
                ID = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                string[] dataRows = dataRow.Split('\t');
                ID = int.Parse(dataRows[0]);

                CostItemId = int.Parse(dataRows[1]);

                CostItemNum = int.Parse(dataRows[2]);

                // The columns are grouped rather than interleaved: AttrIdList[i] comes from column
                // 3 + i and pairs with AttrValueList[i] from column 6 + i. For i = 2 that is
                // columns 5 and 8.
                AttrIdList.Add(int.Parse(dataRows[3]));

                AttrIdList.Add(int.Parse(dataRows[4]));

                AttrIdList.Add(int.Parse(dataRows[5]));

                AttrValueList.Add(int.Parse(dataRows[6]));

                AttrValueList.Add(int.Parse(dataRows[7]));

                AttrValueList.Add(int.Parse(dataRows[8]));

                // The suit lists follow the same grouping: SuitAttrIdList[i] is column 9 + i and
                // SuitAttrValueList[i] is column 12 + i. A row shorter than 15 fields throws
                // before the last values are added.
                SuitAttrIdList.Add(int.Parse(dataRows[9]));

                SuitAttrIdList.Add(int.Parse(dataRows[10]));

                SuitAttrIdList.Add(int.Parse(dataRows[11]));

                SuitAttrValueList.Add(int.Parse(dataRows[12]));

                SuitAttrValueList.Add(int.Parse(dataRows[13]));

                SuitAttrValueList.Add(int.Parse(dataRows[14]));


                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Must run after a delay-mode Load and only once. The lists are appended to, and the
        /// stored row is emptied at the end.
        /// </summary>
        private void Init()
        {
            string[] dataRows = dataRow.Split('\t');
            CostItemId = int.Parse(dataRows[1]);

            CostItemNum = int.Parse(dataRows[2]);

            AttrIdList.Add(int.Parse(dataRows[3]));

            AttrIdList.Add(int.Parse(dataRows[4]));

            AttrIdList.Add(int.Parse(dataRows[5]));

            AttrValueList.Add(int.Parse(dataRows[6]));

            AttrValueList.Add(int.Parse(dataRows[7]));

            AttrValueList.Add(int.Parse(dataRows[8]));

            SuitAttrIdList.Add(int.Parse(dataRows[9]));

            SuitAttrIdList.Add(int.Parse(dataRows[10]));

            SuitAttrIdList.Add(int.Parse(dataRows[11]));

            SuitAttrValueList.Add(int.Parse(dataRows[12]));

            SuitAttrValueList.Add(int.Parse(dataRows[13]));

            SuitAttrValueList.Add(int.Parse(dataRows[14]));

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Fields
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int ID;

        public int CostItemId;

        public int CostItemNum;

        /// <summary>
        /// Each capacity of 3 matches the number of values one load appends, but nothing prevents a
        /// list from growing past it.
        /// </summary>
        public List<int> AttrIdList = new List<int>(3);

        public List<int> AttrValueList = new List<int>(3);

        public List<int> SuitAttrIdList = new List<int>(3);

        public List<int> SuitAttrValueList = new List<int>(3);


    }
}
