/*
 * Parses one 24-column, tab-separated row. Columns 0 to 19 follow the same layout as
 * Tab_EquipPartZhuHun, and NextSkillStrId, UnlockSkill and SkillLevel take columns 20 to 22, which
 * moves StarNeed to column 23. When DataProvider.IsDelayLoad is set, Load keeps the row and parses
 * only Id. The private Init parses the rest from the kept row and then clears it. Both paths must
 * be kept in step when the layout changes.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_EquipPartZhuHunBaoShi : IDataUnit
    {
        // Methods
        public Tab_EquipPartZhuHunBaoShi()
        {
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int index = dataRow.IndexOf('\t');
                // Id comes from the text before the first tab, matching dataRows[0]. A row with no
                // tab makes Substring throw.
                Id = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                string[] dataRows = dataRow.Split('\t');
                Id = int.Parse(dataRows[0]);

                ItemId = int.Parse(dataRows[1]);

                ItemCount = int.Parse(dataRows[2]);

                // The upper-cased comparison accepts any casing of true; every other value,
                // including an empty cell, gives false.
                IsStep = (dataRows[3].ToUpper().Equals("TRUE") ? true : false);

                // Id and value columns alternate from 4 to 13, so AttrIdList[i] is column 4 + 2i
                // and AttrValueList[i] is column 5 + 2i. For i = 0 that is columns 4 and 5. The
                // lists are appended to and never reset.
                AttrIdList.Add(int.Parse(dataRows[4]));

                AttrValueList.Add(int.Parse(dataRows[5]));

                AttrIdList.Add(int.Parse(dataRows[6]));

                AttrValueList.Add(int.Parse(dataRows[7]));

                AttrIdList.Add(int.Parse(dataRows[8]));

                AttrValueList.Add(int.Parse(dataRows[9]));

                AttrIdList.Add(int.Parse(dataRows[10]));

                AttrValueList.Add(int.Parse(dataRows[11]));

                AttrIdList.Add(int.Parse(dataRows[12]));

                AttrValueList.Add(int.Parse(dataRows[13]));

                LevelUpRate = int.Parse(dataRows[14]);

                ClientLevelUpRate = int.Parse(dataRows[15]);

                FailLevel = int.Parse(dataRows[16]);

                MoneyType = int.Parse(dataRows[17]);

                MoneyCost = int.Parse(dataRows[18]);

                PassiveSkillId = int.Parse(dataRows[19]);

                // These three columns sit between PassiveSkillId and StarNeed, so StarNeed is read
                // from column 23 here, not column 20 as in Tab_EquipPartZhuHun. A 21-field row
                // fails at this line.
                NextSkillStrId = int.Parse(dataRows[20]);

                UnlockSkill = int.Parse(dataRows[21]);

                SkillLevel = int.Parse(dataRows[22]);

                // A row with fewer than 24 fields throws IndexOutOfRangeException here, after the
                // earlier fields have already been assigned.
                StarNeed = int.Parse(dataRows[23]);


                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Reads the row stored by a delay-mode Load and must run only once, because it clears that
        /// row at the end and a second split would have just one field.
        /// </summary>
        private void Init()
        {
            string[] dataRows = dataRow.Split('\t');
            ItemId = int.Parse(dataRows[1]);

            ItemCount = int.Parse(dataRows[2]);

            IsStep = (dataRows[3].ToUpper().Equals("TRUE") ? true : false);

            AttrIdList.Add(int.Parse(dataRows[4]));

            AttrValueList.Add(int.Parse(dataRows[5]));

            AttrIdList.Add(int.Parse(dataRows[6]));

            AttrValueList.Add(int.Parse(dataRows[7]));

            AttrIdList.Add(int.Parse(dataRows[8]));

            AttrValueList.Add(int.Parse(dataRows[9]));

            AttrIdList.Add(int.Parse(dataRows[10]));

            AttrValueList.Add(int.Parse(dataRows[11]));

            AttrIdList.Add(int.Parse(dataRows[12]));

            AttrValueList.Add(int.Parse(dataRows[13]));

            LevelUpRate = int.Parse(dataRows[14]);

            ClientLevelUpRate = int.Parse(dataRows[15]);

            FailLevel = int.Parse(dataRows[16]);

            MoneyType = int.Parse(dataRows[17]);

            MoneyCost = int.Parse(dataRows[18]);

            PassiveSkillId = int.Parse(dataRows[19]);

            NextSkillStrId = int.Parse(dataRows[20]);

            UnlockSkill = int.Parse(dataRows[21]);

            SkillLevel = int.Parse(dataRows[22]);

            StarNeed = int.Parse(dataRows[23]);

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Fields
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;

        public int ItemId;

        public int ItemCount;

        public bool IsStep;

        /// <summary>
        /// Each capacity of 5 matches the five values one load adds to each list.
        /// </summary>
        public List<int> AttrIdList = new List<int>(5);

        public List<int> AttrValueList = new List<int>(5);

        public int LevelUpRate;

        public int ClientLevelUpRate;

        public int FailLevel;

        public int MoneyType;

        public int MoneyCost;

        public int PassiveSkillId;

        public int NextSkillStrId;

        public int UnlockSkill;

        public int SkillLevel;

        public int StarNeed;


    }
}
