/*
 * Parses a seven-column tab-separated row into an ID and a six-entry ItemList taken from columns
 * 1–6. Everything is read at once, or, under DataProvider.IsDelayLoad, the ID is read first and
 * Init fills the list later from the kept row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_SYHJuBaoFuDaiBase : IDataUnit
    {
        public int ID;
        public List<int> ItemList = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] words = dataRow.Split('\t');
                this.ID = Int32.Parse(words[0]);
                // ItemList[k] is column k + 1, so for "9\t11\t12\t13\t14\t15\t16" the list becomes
                // 11, 12, 13, 14, 15, 16.
                this.ItemList.Add(Int32.Parse(words[1]));
                this.ItemList.Add(Int32.Parse(words[2]));
                this.ItemList.Add(Int32.Parse(words[3]));
                this.ItemList.Add(Int32.Parse(words[4]));
                this.ItemList.Add(Int32.Parse(words[5]));
                this.ItemList.Add(Int32.Parse(words[6]));

                this.mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }

        void Init()
        {
            // Rebuilds the list from the stored row in column order, then marks the object parsed
            // and clears dataRow.
            string[] words = dataRow.Split('\t');
                this.ItemList.Add(Int32.Parse(words[1]));
                this.ItemList.Add(Int32.Parse(words[2]));
                this.ItemList.Add(Int32.Parse(words[3]));
                this.ItemList.Add(Int32.Parse(words[4]));
                this.ItemList.Add(Int32.Parse(words[5]));
                this.ItemList.Add(Int32.Parse(words[6]));

            mIsInit = true;
            dataRow = string.Empty;
        }


        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }


    public class Tab_SYHJuBaoFuDaiBaseProvider : DataInstance<Tab_SYHJuBaoFuDaiBase> { }
}
