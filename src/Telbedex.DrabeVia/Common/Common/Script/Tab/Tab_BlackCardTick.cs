/*
 * Parses a 16-column tab-separated row into an entry with name, class ID, logic type, goal, three
 * parameters and four bonus ID/number pairs. Load fills everything immediately or, when delayed
 * loading is on, stores the row and reads only its ID. Init then parses columns 1 to 15 from the
 * stored row and clears it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_BlackCardTick : IDataUnit
    {
        public int ID;
        public string Name;
        public int ClassID;
        public int LogicType;
        public int Goal;

        /// <summary>
        /// Three entries, from columns 5, 6 and 7 in order.
        /// </summary>
        public List<int> ParamList = new List<int>();

        /// <summary>
        /// BonusIDList and BonusNumList grow in step from column pairs 8/9, 10/11, 12/13 and 14/15,
        /// so BonusNumList[i] is the value paired with BonusIDList[i].
        /// </summary>
        public List<int> BonusIDList = new List<int>();

        public List<int> BonusNumList = new List<int>();

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // A row with fewer than 16 columns throws IndexOutOfRangeException after the
                // earlier columns have already been assigned.
                string[] tokens = dataRow.Split('\t');

                ID = int.Parse(tokens[0]);
                Name = tokens[1];
                ClassID = int.Parse(tokens[2]);
                LogicType = int.Parse(tokens[3]);
                Goal = int.Parse(tokens[4]);
                ParamList.Add(int.Parse(tokens[5]));
                ParamList.Add(int.Parse(tokens[6]));
                ParamList.Add(int.Parse(tokens[7]));
                BonusIDList.Add(int.Parse(tokens[8]));
                BonusNumList.Add(int.Parse(tokens[9]));
                BonusIDList.Add(int.Parse(tokens[10]));
                BonusNumList.Add(int.Parse(tokens[11]));
                BonusIDList.Add(int.Parse(tokens[12]));
                BonusNumList.Add(int.Parse(tokens[13]));
                BonusIDList.Add(int.Parse(tokens[14]));
                BonusNumList.Add(int.Parse(tokens[15]));
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }
        /// <summary>
        /// Completes the delayed parse in the same column order as Load, then releases the stored
        /// row.
        /// </summary>
        private void Init()
        {
            string[] tokens = dataRow.Split('\t');

            Name = tokens[1];
            ClassID = int.Parse(tokens[2]);
            LogicType = int.Parse(tokens[3]);
            Goal = int.Parse(tokens[4]);
            ParamList.Add(int.Parse(tokens[5]));
            ParamList.Add(int.Parse(tokens[6]));
            ParamList.Add(int.Parse(tokens[7]));
            BonusIDList.Add(int.Parse(tokens[8]));
            BonusNumList.Add(int.Parse(tokens[9]));
            BonusIDList.Add(int.Parse(tokens[10]));
            BonusNumList.Add(int.Parse(tokens[11]));
            BonusIDList.Add(int.Parse(tokens[12]));
            BonusNumList.Add(int.Parse(tokens[13]));
            BonusIDList.Add(int.Parse(tokens[14]));
            BonusNumList.Add(int.Parse(tokens[15]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_BlackCardTickProvider : DataInstance<Tab_BlackCardTick>
    {
    }

}
