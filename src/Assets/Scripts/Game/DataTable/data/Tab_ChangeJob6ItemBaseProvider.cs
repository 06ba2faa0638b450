/*
 * Turns one tab-separated row of ten columns into a record with a name, three attribute id/value
 * pairs and an item id and count. Load parses everything unless DataProvider.IsDelayLoad is set,
 * in which case it stores the row and reads only Id, leaving Init to parse columns 1 to 9.
 */
using System.Collections.Generic;

namespace Shark
{

    public class Tab_ChangeJob6ItemBase : IDataUnit
    {
        public int Id;
        public string Name;
        /// <summary>
        /// Attribute ids fill from columns 2–4 and values from columns 5–7. AttrIdList[i] therefore
        /// pairs with AttrValueList[i] through columns 2+i and 5+i; for example, i = 2 uses columns
        /// 4 and 7.
        /// </summary>
        public List<int> AttrIdList = new List<int>();
        public List<int> AttrValueList = new List<int>();
        public int ItemId;
        public int ItemCount;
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
                // Fewer than ten columns throws IndexOutOfRangeException.
                var items = dataRow.Split('\t');
                Id = int.Parse(items[0]);
                Name = items[1];
                AttrIdList.Add( int.Parse(items[2]) );
                AttrIdList.Add( int.Parse(items[3]) );
                AttrIdList.Add( int.Parse(items[4]) );
                AttrValueList.Add( int.Parse(items[5]) );
                AttrValueList.Add( int.Parse(items[6]) );
                AttrValueList.Add( int.Parse(items[7]) );
                ItemId = int.Parse(items[8]);
                ItemCount = int.Parse(items[9]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses what Load skipped in delayed mode and then drops the row text.
        /// </summary>
        private void Init()
        {
            var items = dataRow.Split('\t');
            Name = items[1];
            AttrIdList.Add( int.Parse(items[2]) );
            AttrIdList.Add( int.Parse(items[3]) );
            AttrIdList.Add( int.Parse(items[4]) );
            AttrValueList.Add( int.Parse(items[5]) );
            AttrValueList.Add( int.Parse(items[6]) );
            AttrValueList.Add( int.Parse(items[7]) );
            ItemId = int.Parse(items[8]);
            ItemCount = int.Parse(items[9]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_ChangeJob6ItemBaseProvider : DataInstance<Tab_ChangeJob6ItemBase>
    {
    }
}
