/*
 * Parses a three-column tab-separated row into ID, Type and ItemRate integers. All three are read
 * immediately, or, under DataProvider.IsDelayLoad, the ID is read first and the other two in Init.
 */
using System;

namespace Shark
{
    public class Tab_SYHJuBaoFuDaiItem : IDataUnit
    {
        public int ID;
        public int Type;
        public int ItemRate;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // For "3\t1\t500" this gives ID 3, Type 1 and ItemRate 500. A non-numeric cell
                // throws FormatException.
                string[] words = dataRow.Split('\t');
                this.ID = Int32.Parse(words[0]);
                this.Type = Int32.Parse(words[1]);
                this.ItemRate = Int32.Parse(words[2]);

                this.mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }

        void Init()
        {
            // Column 0 is skipped because ID was already parsed in the delay-mode Load.
            string[] words = dataRow.Split('\t');
                this.Type = Int32.Parse(words[1]);
                this.ItemRate = Int32.Parse(words[2]);

            mIsInit = true;
            dataRow = string.Empty;
        }


        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }


    public class Tab_SYHJuBaoFuDaiItemProvider : DataInstance<Tab_SYHJuBaoFuDaiItem> { }
}
