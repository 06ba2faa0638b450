/*
 * Parses a 39-column tab-separated row into shop and drop settings: eight integers, thirteen item
 * ID/count pairs split into two lists, and five more integers. Load either parses every column at
 * once or, when DataProvider.IsDelayLoad is true, parses only the ID and stores the row text for
 * Init. Init repeats the eager parse from column 1 on and then releases the text, and mIsInit
 * tracks which of the two states the object is in. The Provider subclass ties the row type to
 * DataInstance.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_SYHJianBaoGe : IDataUnit
    {
        public int ID;
        public int HighDropBoxId;
        public int LowDropBoxId;
        public int ThreeDropBox;
        public int MagicNum;
        public int LevelLimit;
        public int Param;
        public int Seq;
        public List<int> ItemIdList = new List<int>();
        public List<int> ItemNumList = new List<int>();
        public int BuyManyTime;
        public int CostItem;
        public int ShopItemId;
        public int MaxTime;
        public int FakeObjId;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only ID is known after this branch. ItemIdList and ItemNumList stay empty, and
                // the other integers stay 0.
                this.ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The highest index read is 38, so a row with fewer than 39 columns throws
                // IndexOutOfRangeException. Cells past column 38 are ignored.
                string[] words = dataRow.Split('\t');
                this.ID = Int32.Parse(words[0]);
                this.HighDropBoxId = Int32.Parse(words[1]);
                this.LowDropBoxId = Int32.Parse(words[2]);
                this.ThreeDropBox = Int32.Parse(words[3]);
                this.MagicNum = Int32.Parse(words[4]);
                this.LevelLimit = Int32.Parse(words[5]);
                this.Param = Int32.Parse(words[6]);
                this.Seq = Int32.Parse(words[7]);
                // Columns 8 to 33 alternate ID and count: pair k sits at columns 8 + 2k and 9 + 2k
                // for k = 0..12. For example, k = 3 reads the ID from column 14 and the count from
                // column 15. Adding in this alternating order keeps ItemIdList[k] and
                // ItemNumList[k] from the same pair.
                this.ItemIdList.Add(Int32.Parse(words[8]));
                this.ItemNumList.Add(Int32.Parse(words[9]));
                this.ItemIdList.Add(Int32.Parse(words[10]));
                this.ItemNumList.Add(Int32.Parse(words[11]));
                this.ItemIdList.Add(Int32.Parse(words[12]));
                this.ItemNumList.Add(Int32.Parse(words[13]));
                this.ItemIdList.Add(Int32.Parse(words[14]));
                this.ItemNumList.Add(Int32.Parse(words[15]));
                this.ItemIdList.Add(Int32.Parse(words[16]));
                this.ItemNumList.Add(Int32.Parse(words[17]));
                this.ItemIdList.Add(Int32.Parse(words[18]));
                this.ItemNumList.Add(Int32.Parse(words[19]));
                this.ItemIdList.Add(Int32.Parse(words[20]));
                this.ItemNumList.Add(Int32.Parse(words[21]));
                this.ItemIdList.Add(Int32.Parse(words[22]));
                this.ItemNumList.Add(Int32.Parse(words[23]));
                this.ItemIdList.Add(Int32.Parse(words[24]));
                this.ItemNumList.Add(Int32.Parse(words[25]));
                this.ItemIdList.Add(Int32.Parse(words[26]));
                this.ItemNumList.Add(Int32.Parse(words[27]));
                this.ItemIdList.Add(Int32.Parse(words[28]));
                this.ItemNumList.Add(Int32.Parse(words[29]));
                this.ItemIdList.Add(Int32.Parse(words[30]));
                this.ItemNumList.Add(Int32.Parse(words[31]));
                this.ItemIdList.Add(Int32.Parse(words[32]));
                this.ItemNumList.Add(Int32.Parse(words[33]));
                // After the 13 pairs, the layout returns to single integers at columns 34–38.
                this.BuyManyTime = Int32.Parse(words[34]);
                this.CostItem = Int32.Parse(words[35]);
                this.ShopItemId = Int32.Parse(words[36]);
                this.MaxTime = Int32.Parse(words[37]);
                this.FakeObjId = Int32.Parse(words[38]);

                this.mIsInit = true;
            }
        }


        /// <summary>
        /// ID is set in both Load branches, so this is valid straight after Load, even before Init.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Uses the same interleaved pair layout as Load. Changing one branch without the other
        /// would make delay and eager loading read different columns into the same fields.
        /// </summary>
        void Init()
        {
            string[] words = dataRow.Split('\t');
                this.HighDropBoxId = Int32.Parse(words[1]);
                this.LowDropBoxId = Int32.Parse(words[2]);
                this.ThreeDropBox = Int32.Parse(words[3]);
                this.MagicNum = Int32.Parse(words[4]);
                this.LevelLimit = Int32.Parse(words[5]);
                this.Param = Int32.Parse(words[6]);
                this.Seq = Int32.Parse(words[7]);
                this.ItemIdList.Add(Int32.Parse(words[8]));
                this.ItemNumList.Add(Int32.Parse(words[9]));
                this.ItemIdList.Add(Int32.Parse(words[10]));
                this.ItemNumList.Add(Int32.Parse(words[11]));
                this.ItemIdList.Add(Int32.Parse(words[12]));
                this.ItemNumList.Add(Int32.Parse(words[13]));
                this.ItemIdList.Add(Int32.Parse(words[14]));
                this.ItemNumList.Add(Int32.Parse(words[15]));
                this.ItemIdList.Add(Int32.Parse(words[16]));
                this.ItemNumList.Add(Int32.Parse(words[17]));
                this.ItemIdList.Add(Int32.Parse(words[18]));
                this.ItemNumList.Add(Int32.Parse(words[19]));
                this.ItemIdList.Add(Int32.Parse(words[20]));
                this.ItemNumList.Add(Int32.Parse(words[21]));
                this.ItemIdList.Add(Int32.Parse(words[22]));
                this.ItemNumList.Add(Int32.Parse(words[23]));
                this.ItemIdList.Add(Int32.Parse(words[24]));
                this.ItemNumList.Add(Int32.Parse(words[25]));
                this.ItemIdList.Add(Int32.Parse(words[26]));
                this.ItemNumList.Add(Int32.Parse(words[27]));
                this.ItemIdList.Add(Int32.Parse(words[28]));
                this.ItemNumList.Add(Int32.Parse(words[29]));
                this.ItemIdList.Add(Int32.Parse(words[30]));
                this.ItemNumList.Add(Int32.Parse(words[31]));
                this.ItemIdList.Add(Int32.Parse(words[32]));
                this.ItemNumList.Add(Int32.Parse(words[33]));
                this.BuyManyTime = Int32.Parse(words[34]);
                this.CostItem = Int32.Parse(words[35]);
                this.ShopItemId = Int32.Parse(words[36]);
                this.MaxTime = Int32.Parse(words[37]);
                this.FakeObjId = Int32.Parse(words[38]);

            // Marks the object as fully parsed and empties dataRow, so the stored row text is
            // released once its fields are read.
            mIsInit = true;
            dataRow = string.Empty;
        }


        /// <summary>
        /// Row text kept by a delay-mode Load for Init to parse; empty otherwise.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once every column is parsed, either by the eager Load branch or by Init.
        /// </summary>
        private bool mIsInit = false;
    }


    public class Tab_SYHJianBaoGeProvider : DataInstance<Tab_SYHJianBaoGe> { }
}
