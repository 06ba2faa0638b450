/*
 * Turns one tab-separated row of twelve columns into a record holding a part name, position,
 * progress count, a cost item and amount, and three attribute id/value pairs. Load parses it in
 * full or, under DataProvider.IsDelayLoad, keeps the row and reads only Id. Init then parses
 * columns 1 to 11 and clears the stored row.
 */
using System.Collections.Generic;

namespace Shark
{

    public class Tab_ChangeJob8ComprehendUp : IDataUnit
    {
        public int Id;
        public string PartName;
        public int ComprehendPos;
        public int ActiveProgressNum;
        public int CostItemId;
        public int CostItemNum;
        /// <summary>
        /// Attribute pairs alternate in the row: AttrIdList[i] is column 6+2i and AttrValueList[i]
        /// is column 7+2i, so i = 1 reads columns 8 and 9.
        /// </summary>
        public List<int> AttrIdList = new List<int>();
        public List<int> AttrValueList = new List<int>();
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Every column except PartName must be an integer, or int.Parse throws
                // FormatException.
                var items = dataRow.Split('\t');
                Id = int.Parse(items[0]);
                PartName = items[1];
                ComprehendPos = int.Parse(items[2]);
                ActiveProgressNum = int.Parse(items[3]);
                CostItemId = int.Parse(items[4]);
                CostItemNum = int.Parse(items[5]);
                AttrIdList.Add( int.Parse(items[6]) );
                AttrValueList.Add( int.Parse(items[7]) );
                AttrIdList.Add( int.Parse(items[8]) );
                AttrValueList.Add( int.Parse(items[9]) );
                AttrIdList.Add( int.Parse(items[10]) );
                AttrValueList.Add( int.Parse(items[11]) );
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Same column order as Load, so a delayed record ends with the same list contents as an
        /// eagerly loaded one.
        /// </summary>
        private void Init()
        {
            var items = dataRow.Split('\t');
            PartName = items[1];
            ComprehendPos = int.Parse(items[2]);
            ActiveProgressNum = int.Parse(items[3]);
            CostItemId = int.Parse(items[4]);
            CostItemNum = int.Parse(items[5]);
            AttrIdList.Add( int.Parse(items[6]) );
            AttrValueList.Add( int.Parse(items[7]) );
            AttrIdList.Add( int.Parse(items[8]) );
            AttrValueList.Add( int.Parse(items[9]) );
            AttrIdList.Add( int.Parse(items[10]) );
            AttrValueList.Add( int.Parse(items[11]) );
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_ChangeJob8ComprehendUpProvider : DataInstance<Tab_ChangeJob8ComprehendUp>
    {
    }
}
