/*
 * Parses one tab-separated table row into ID, RMBId and two four-entry integer lists. When
 * DataProvider.IsDelayLoad is set, Load keeps the raw row and reads only its ID, and Init later
 * parses the remaining columns and clears the row. Tab_SYHJuBaoPenProvider binds this row type to
 * DataInstance.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public class Tab_SYHJuBaoPen : IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed: "7\t3\t..." gives ID 7. A row with
                // no tab makes IndexOf return -1, so Substring throws.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split('\t');
                ID = int.Parse(temp[0]);
                RMBId = int.Parse(temp[1]);
                // Columns 2–5 go to ProbabilityList and columns 6–9 go to RateList, in column
                // order.
                ProbabilityList.Add(int.Parse(temp[2]));
                ProbabilityList.Add(int.Parse(temp[3]));
                ProbabilityList.Add(int.Parse(temp[4]));
                ProbabilityList.Add(int.Parse(temp[5]));
                RateList.Add(int.Parse(temp[6]));
                RateList.Add(int.Parse(temp[7]));
                RateList.Add(int.Parse(temp[8]));
                RateList.Add(int.Parse(temp[9]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            string[] temp = dataRow.Split('\t');
            RMBId = int.Parse(temp[1]);
            ProbabilityList.Add(int.Parse(temp[2]));
            ProbabilityList.Add(int.Parse(temp[3]));
            ProbabilityList.Add(int.Parse(temp[4]));
            ProbabilityList.Add(int.Parse(temp[5]));
            RateList.Add(int.Parse(temp[6]));
            RateList.Add(int.Parse(temp[7]));
            RateList.Add(int.Parse(temp[8]));
            RateList.Add(int.Parse(temp[9]));
            mIsInit = true;
            // Clearing the kept row releases the string once every column it held has been parsed
            // into fields.
            dataRow = string.Empty;
        }

        public int ID;                          //编号
        public int RMBId;
        public List<int> ProbabilityList = new List<int>();              //概率列表
        public List<int> RateList = new List<int>();
    }


    public class Tab_SYHJuBaoPenProvider : DataInstance<Tab_SYHJuBaoPen> { };

}
