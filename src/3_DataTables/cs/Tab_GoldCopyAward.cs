/*
 * Turns a three-column tab-separated row, keyed by ID, into DicId and ItemNum, either at once or
 * later through Init when DataProvider.IsDelayLoad defers parsing.
 */
using System;


namespace Shark
{

    public class Tab_GoldCopyAward : IDataUnit
    {
        public int ID;
        public int DicId;
        public int ItemNum;

        // 需要延迟加载
        private string dataRow = string.Empty;
        // 数据是否初始化
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // Delay mode parses only the ID and leaves mIsInit false.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab; a row with no tab makes Substring throw.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs three integer columns; a shorter row or a non-numeric cell throws.
                string[] strArray = dataRow.Split(new[] { '\t' });

                ID = Int32.Parse(strArray[0]);
                DicId = Int32.Parse(strArray[1]);
                ItemNum = Int32.Parse(strArray[2]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses columns 1 and 2 from the stored row; an empty dataRow throws at index 1.
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split(new[] { '\t' });

            DicId = Int32.Parse(strArray[1]);
            ItemNum = Int32.Parse(strArray[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }

    }
}
