/*
 * Turns one tab-separated row of a table keyed by ID into its fields: three integers and seven
 * gift entries held as two parallel lists. Load either keeps the row and parses only the ID, under
 * DataProvider.IsDelayLoad, or parses all 18 columns. Init fills the remaining fields from the
 * kept row and clears it, and mIsInit marks which state the object is in.
 */
using System;
using System.Collections.Generic;

namespace Shark
{

    public class Tab_GaoBaoReward : IDataUnit
    {
        public int ID;
        public int Type;
        public int Param;
        public int MFId;
        /// <summary>
        /// GiftIDList reads the even columns 4 to 16 and GiftNumList the odd columns 5 to 17, so
        /// each index pairs adjacent columns; for example "501 2 502 1" starts the lists as
        /// [501,502] and [2,1].
        /// </summary>
        public List<int> GiftIDList = new List<int>();
        public List<int> GiftNumList = new List<int>();

        // 需要延迟加载
        private string dataRow = string.Empty;
        // 数据是否初始化
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // In delay mode the row is not split, and mIsInit stays false.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab; a row with no tab makes Substring throw.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // A row with fewer than 18 columns throws IndexOutOfRangeException, and an empty
                // or non-numeric cell makes Int32.Parse throw.
                string[] strArray = dataRow.Split(new[] { '\t' });

                ID = Int32.Parse(strArray[0]);
                Type = Int32.Parse(strArray[1]);
                Param = Int32.Parse(strArray[2]);
                MFId = Int32.Parse(strArray[3]);
                GiftIDList.Add(Int32.Parse(strArray[4]));
                GiftNumList.Add(Int32.Parse(strArray[5]));
                GiftIDList.Add(Int32.Parse(strArray[6]));
                GiftNumList.Add(Int32.Parse(strArray[7]));
                GiftIDList.Add(Int32.Parse(strArray[8]));
                GiftNumList.Add(Int32.Parse(strArray[9]));
                GiftIDList.Add(Int32.Parse(strArray[10]));
                GiftNumList.Add(Int32.Parse(strArray[11]));
                GiftIDList.Add(Int32.Parse(strArray[12]));
                GiftNumList.Add(Int32.Parse(strArray[13]));
                GiftIDList.Add(Int32.Parse(strArray[14]));
                GiftNumList.Add(Int32.Parse(strArray[15]));
                GiftIDList.Add(Int32.Parse(strArray[16]));
                GiftNumList.Add(Int32.Parse(strArray[17]));
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the ID from Load, valid in both modes.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses columns 1 to 17 from the stored row; an empty dataRow has no index 1, so it
        /// throws.
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split(new[] { '\t' });

            Type = Int32.Parse(strArray[1]);
            Param = Int32.Parse(strArray[2]);
            MFId = Int32.Parse(strArray[3]);
            GiftIDList.Add(Int32.Parse(strArray[4]));
            GiftNumList.Add(Int32.Parse(strArray[5]));
            GiftIDList.Add(Int32.Parse(strArray[6]));
            GiftNumList.Add(Int32.Parse(strArray[7]));
            GiftIDList.Add(Int32.Parse(strArray[8]));
            GiftNumList.Add(Int32.Parse(strArray[9]));
            GiftIDList.Add(Int32.Parse(strArray[10]));
            GiftNumList.Add(Int32.Parse(strArray[11]));
            GiftIDList.Add(Int32.Parse(strArray[12]));
            GiftNumList.Add(Int32.Parse(strArray[13]));
            GiftIDList.Add(Int32.Parse(strArray[14]));
            GiftNumList.Add(Int32.Parse(strArray[15]));
            GiftIDList.Add(Int32.Parse(strArray[16]));
            GiftNumList.Add(Int32.Parse(strArray[17]));
            mIsInit = true;
            // Releases the raw row once parsing is done.
            dataRow = string.Empty;
        }

    }
}
