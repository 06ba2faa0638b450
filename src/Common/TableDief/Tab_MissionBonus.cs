/*
 * Parses one tab-separated mission bonus row into money, experience and reward-item fields. Load
 * parses it all at once or, in delayed mode, stores the row so that Init can parse it later.
 * Columns 3 to 16 hold item id and count pairs side by side. These are split into parallel lists,
 * so entry i of an id list matches entry i of its count list.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MissionBonus : IDataUnit
    {
        public int Id;
        /// <summary>
        /// BindMoney, Exp and YuanShenExp use long.Parse. These three columns therefore accept
        /// values beyond the int range, which the int columns would reject with OverflowException.
        /// </summary>
        public long BindMoney;
        public long Exp;
        public List<int> MenPaiItemIDList = new List<int>();
        public List<int> MenPaiNumList = new List<int>();
        public List<int> ItemIDList = new List<int>();
        public List<int> ItemNumList = new List<int>();
        public int DoubleBonusCost;
        public int SectionProcess;
        public int ItemFlagIndex;
        public long YuanShenExp;

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] fieldArray = dataRow.Split(new char[] {'\t'});
            Id = int.Parse(fieldArray[0]);
            BindMoney = long.Parse(fieldArray[1]);
            Exp = long.Parse(fieldArray[2]);
            // The four MenPai pairs come from columns 3 and 4, 5 and 6, 7 and 8, and 9 and 10. For
            // example, 2001 in column 3 and 5 in column 4 give MenPaiItemIDList[0] = 2001 and
            // MenPaiNumList[0] = 5.
            MenPaiItemIDList.Add(int.Parse(fieldArray[3]));
            MenPaiNumList.Add(int.Parse(fieldArray[4]));
            MenPaiItemIDList.Add(int.Parse(fieldArray[5]));
            MenPaiNumList.Add(int.Parse(fieldArray[6]));
            MenPaiItemIDList.Add(int.Parse(fieldArray[7]));
            MenPaiNumList.Add(int.Parse(fieldArray[8]));
            MenPaiItemIDList.Add(int.Parse(fieldArray[9]));
            MenPaiNumList.Add(int.Parse(fieldArray[10]));
            // Three general item pairs follow in columns 11 to 16, in the same id-then-count
            // order.
            ItemIDList.Add(int.Parse(fieldArray[11]));
            ItemNumList.Add(int.Parse(fieldArray[12]));
            ItemIDList.Add(int.Parse(fieldArray[13]));
            ItemNumList.Add(int.Parse(fieldArray[14]));
            ItemIDList.Add(int.Parse(fieldArray[15]));
            ItemNumList.Add(int.Parse(fieldArray[16]));
            DoubleBonusCost = int.Parse(fieldArray[17]);
            SectionProcess = int.Parse(fieldArray[18]);
            ItemFlagIndex = int.Parse(fieldArray[19]);
            YuanShenExp = long.Parse(fieldArray[20]);
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] fieldArray = dataRow.Split(new char[] { '\t' });
            BindMoney = long.Parse(fieldArray[1]);
            Exp = long.Parse(fieldArray[2]);
            // Init appends to the lists just as Load does. On a delayed row the lists are still
            // empty, so the MenPai lists end with four entries and the item lists with three.
            MenPaiItemIDList.Add(int.Parse(fieldArray[3]));
            MenPaiNumList.Add(int.Parse(fieldArray[4]));
            MenPaiItemIDList.Add(int.Parse(fieldArray[5]));
            MenPaiNumList.Add(int.Parse(fieldArray[6]));
            MenPaiItemIDList.Add(int.Parse(fieldArray[7]));
            MenPaiNumList.Add(int.Parse(fieldArray[8]));
            MenPaiItemIDList.Add(int.Parse(fieldArray[9]));
            MenPaiNumList.Add(int.Parse(fieldArray[10]));
            ItemIDList.Add(int.Parse(fieldArray[11]));
            ItemNumList.Add(int.Parse(fieldArray[12]));
            ItemIDList.Add(int.Parse(fieldArray[13]));
            ItemNumList.Add(int.Parse(fieldArray[14]));
            ItemIDList.Add(int.Parse(fieldArray[15]));
            ItemNumList.Add(int.Parse(fieldArray[16]));
            DoubleBonusCost = int.Parse(fieldArray[17]);
            SectionProcess = int.Parse(fieldArray[18]);
            ItemFlagIndex = int.Parse(fieldArray[19]);
            YuanShenExp = long.Parse(fieldArray[20]);
            mIsInit = true;

            dataRow = string.Empty;
        }
    }
}
