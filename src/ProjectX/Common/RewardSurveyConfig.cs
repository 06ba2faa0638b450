/*
 * Maps one tab-separated row of sixteen columns onto a reward survey configuration: six integers,
 * then five reward ids and five reward counts. Load parses every column directly, or, when
 * DataProvider.IsDelayLoad is set, stores the row and parses only the leading ID; Init then parses
 * columns 1 to 15 from the stored row and clears it. Both paths use the same column layout.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_RewardSurveyConfig : IDataUnit
    {
        public int ID;
        public int ActCycle;
        public int TitleNum;
        public int AnswerStartID;
        public int Money;
        public int Price;
        /// <summary>
        /// Takes columns 6 to 10 in order, and EndRewardNumList takes columns 11 to 15, so entry i
        /// here pairs with entry i there by position; for example, column 8 pairs with column 13 at
        /// index 2.
        /// </summary>
        public System.Collections.Generic.List<int> EndRewardIDList = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> EndRewardNumList = new System.Collections.Generic.List<int>();

        private string dataRow = String.Empty;
        private bool mIsInit = false;


        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab as ID; a row with no tab makes Substring
                // throw.
                this.ID = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // Needs at least sixteen fields: fewer makes indexing throw, and any non-integer field
            // makes Int32.Parse throw.
            string[] sArray = dataRow.Split(new char[]{'\t'});

            this.ID = Int32.Parse(sArray[0]);
            this.ActCycle = Int32.Parse(sArray[1]);
            this.TitleNum = Int32.Parse(sArray[2]);
            this.AnswerStartID = Int32.Parse(sArray[3]);
            this.Money = Int32.Parse(sArray[4]);
            this.Price = Int32.Parse(sArray[5]);
            EndRewardIDList.Add(Int32.Parse(sArray[6]));
            EndRewardIDList.Add(Int32.Parse(sArray[7]));
            EndRewardIDList.Add(Int32.Parse(sArray[8]));
            EndRewardIDList.Add(Int32.Parse(sArray[9]));
            EndRewardIDList.Add(Int32.Parse(sArray[10]));
            EndRewardNumList.Add(Int32.Parse(sArray[11]));
            EndRewardNumList.Add(Int32.Parse(sArray[12]));
            EndRewardNumList.Add(Int32.Parse(sArray[13]));
            EndRewardNumList.Add(Int32.Parse(sArray[14]));
            EndRewardNumList.Add(Int32.Parse(sArray[15]));

            mIsInit = true;
        }

        public int GetId( )
        {
            return ID;
        }

        private void Init()
        {
            // Reparses the stored row and skips column 0, because ID was set in Load.
            string[] sArray = dataRow.Split(new char[]{'\t'});

            this.ActCycle = Int32.Parse(sArray[1]);
            this.TitleNum = Int32.Parse(sArray[2]);
            this.AnswerStartID = Int32.Parse(sArray[3]);
            this.Money = Int32.Parse(sArray[4]);
            this.Price = Int32.Parse(sArray[5]);
            EndRewardIDList.Add(Int32.Parse(sArray[6]));
            EndRewardIDList.Add(Int32.Parse(sArray[7]));
            EndRewardIDList.Add(Int32.Parse(sArray[8]));
            EndRewardIDList.Add(Int32.Parse(sArray[9]));
            EndRewardIDList.Add(Int32.Parse(sArray[10]));
            EndRewardNumList.Add(Int32.Parse(sArray[11]));
            EndRewardNumList.Add(Int32.Parse(sArray[12]));
            EndRewardNumList.Add(Int32.Parse(sArray[13]));
            EndRewardNumList.Add(Int32.Parse(sArray[14]));
            EndRewardNumList.Add(Int32.Parse(sArray[15]));

            mIsInit = true;
            dataRow = String.Empty;
        }

    }
}//namespace Shark
