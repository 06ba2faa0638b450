/*
 * Turns one tab-separated row of a table keyed by ID into fields, with four lists read from column
 * blocks. Load either stores the row and parses the ID alone, under DataProvider.IsDelayLoad, or
 * parses all 20 columns immediately. Init parses the rest from the stored row later and then
 * clears it, and mIsInit tells whether the fields are filled.
 */
using System;
using System.Collections.Generic;

namespace Shark
{

    public class Tab_GodWeaponBase : IDataUnit
    {
        public int ID;
        public string Desc;
        public string Name;
        /// <summary>
        /// The item columns are laid out in blocks, not interleaved: ItemIDList[i] comes from
        /// column 3 + i and ItemExpList[i] from column 6 + i, three entries each.
        /// </summary>
        public List<int> ItemIDList = new List<int>();
        public List<int> ItemExpList = new List<int>();
        public int FakeobjID;
        /// <summary>
        /// Four entries from columns 10 to 13; UnlockLevelList takes the next block, columns 14 to
        /// 17.
        /// </summary>
        public List<int> PassiveSkillIdList = new List<int>();
        public List<int> UnlockLevelList = new List<int>();
        public string Icon;
        public int Order;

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
                // Parses the text before the first tab; no tab makes Substring throw.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least 20 columns, with Order at index 19 read last; a shorter row
                // throws at the first missing index.
                string[] strArray = dataRow.Split(new[] { '\t' });

                ID = Int32.Parse(strArray[0]);
                Desc = strArray[1];
                Name = strArray[2];
                ItemIDList.Add(Int32.Parse(strArray[3]));
                ItemIDList.Add(Int32.Parse(strArray[4]));
                ItemIDList.Add(Int32.Parse(strArray[5]));
                ItemExpList.Add(Int32.Parse(strArray[6]));
                ItemExpList.Add(Int32.Parse(strArray[7]));
                ItemExpList.Add(Int32.Parse(strArray[8]));
                FakeobjID = Int32.Parse(strArray[9]);
                PassiveSkillIdList.Add(Int32.Parse(strArray[10]));
                PassiveSkillIdList.Add(Int32.Parse(strArray[11]));
                PassiveSkillIdList.Add(Int32.Parse(strArray[12]));
                PassiveSkillIdList.Add(Int32.Parse(strArray[13]));
                UnlockLevelList.Add(Int32.Parse(strArray[14]));
                UnlockLevelList.Add(Int32.Parse(strArray[15]));
                UnlockLevelList.Add(Int32.Parse(strArray[16]));
                UnlockLevelList.Add(Int32.Parse(strArray[17]));
                Icon = strArray[18];
                Order = Int32.Parse(strArray[19]);
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the ID parsed in Load.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Fills columns 1 to 19 from the stored row with Load's indexes; it throws if dataRow is
        /// empty, because the split yields one element.
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split(new[] { '\t' });

            Desc = strArray[1];
            Name = strArray[2];
            ItemIDList.Add(Int32.Parse(strArray[3]));
            ItemIDList.Add(Int32.Parse(strArray[4]));
            ItemIDList.Add(Int32.Parse(strArray[5]));
            ItemExpList.Add(Int32.Parse(strArray[6]));
            ItemExpList.Add(Int32.Parse(strArray[7]));
            ItemExpList.Add(Int32.Parse(strArray[8]));
            FakeobjID = Int32.Parse(strArray[9]);
            PassiveSkillIdList.Add(Int32.Parse(strArray[10]));
            PassiveSkillIdList.Add(Int32.Parse(strArray[11]));
            PassiveSkillIdList.Add(Int32.Parse(strArray[12]));
            PassiveSkillIdList.Add(Int32.Parse(strArray[13]));
            UnlockLevelList.Add(Int32.Parse(strArray[14]));
            UnlockLevelList.Add(Int32.Parse(strArray[15]));
            UnlockLevelList.Add(Int32.Parse(strArray[16]));
            UnlockLevelList.Add(Int32.Parse(strArray[17]));
            Icon = strArray[18];
            Order = Int32.Parse(strArray[19]);
            mIsInit = true;
            // Drops the raw text after parsing.
            dataRow = string.Empty;
        }

    }
}
