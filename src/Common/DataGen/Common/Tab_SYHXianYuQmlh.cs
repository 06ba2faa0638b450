/*
 * Parses a three-column tab-separated row into ID, ScoreLimit and DicId. A delayed Load
 * (DataProvider.IsDelayLoad) stores the row and reads only ID, leaving the other two for the
 * private Init. Otherwise Load reads all three and sets mIsInit.
 */
using System;

namespace Shark
{
    public class Tab_SYHXianYuQmlh : IDataUnit
    {
        #region 表格原变量
        public int ID;

        public int ScoreLimit;

        public int DicId;


        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        #region 自动生成

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;

                // A row with no tab makes IndexOf return -1 and Substring throw.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arrayValue = dataRow.Split('\t');

                ID = Int32.Parse(arrayValue[0]);

                ScoreLimit = Int32.Parse(arrayValue[1]);
                DicId = Int32.Parse(arrayValue[2]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            string[] arrayValue = this.dataRow.Split('\t');

            ScoreLimit = Int32.Parse(arrayValue[1]);
            DicId = Int32.Parse(arrayValue[2]);

            mIsInit = true;
            // Because the row is cleared here, a second Init call throws at index 1.
            dataRow = string.Empty;
        }

        #endregion
    }
}
