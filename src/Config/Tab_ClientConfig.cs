/*
 * Reads a three-column tab-separated row into an integer parameter and a text parameter keyed by
 * Id, either at once or with delayed parsing through the private Init.
 */
using System;

namespace Shark
{
    public class Tab_ClientConfig : IDataUnit
    {
        public int Id;
        public int Param;
        public string StringParam;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load (string dataRow)
        {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow; 
                Id = int.Parse (dataRow.Substring (0, dataRow.IndexOf ('\t')));
            } else {
                string[] datas = dataRow.Split ('\t');
                Id = int.Parse (datas[0]);
                Param = int.Parse (datas[1]);
                // Column 2 is taken as raw text, so an empty cell gives an empty string. A row
                // with fewer than three columns throws on indexing.
                StringParam = datas[2];

                mIsInit = true;
            }
        }

        public int GetId ()
        {
            return Id;
        }

        private void Init ()
        {
            string[] datas = dataRow.Split ('\t');
            Param = int.Parse (datas[1]);
            StringParam = datas[2];

            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    public class Tab_ClientConfigProvider : DataInstance<Tab_ClientConfig>
    {
        
    }
}
