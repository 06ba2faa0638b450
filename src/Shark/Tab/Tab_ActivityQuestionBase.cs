/*
 * Parses a six-column tab-separated row into a question ID and four answer IDs. When
 * DataProvider.IsDelayLoad is set, Load parses only ID and keeps the row, and the private Init
 * reads the rest from it later.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Tab_ActivityQuestionBase  (自动生成).
    /// </summary>
    public class Tab_ActivityQuestionBase : IDataUnit
    {
        public int ID;               // 对应序号
        public int QuestionDic;      // 问题ID
        /// <summary>
        /// AnswerList[k] comes from column k+2, so one load yields four entries.
        /// </summary>
        public List<int> AnswerList = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] array = dataRow.Split('\t');
                ID = int.Parse(array[0]);
                QuestionDic = int.Parse(array[1]);
                // Answers are appended in column order, so columns 2 to 5 become indexes 0 to 3.
                AnswerList.Add(int.Parse(array[2]));
                AnswerList.Add(int.Parse(array[3]));
                AnswerList.Add(int.Parse(array[4]));
                AnswerList.Add(int.Parse(array[5]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Init reads the saved row, leaves ID unchanged and clears dataRow afterwards.
            string[] array = dataRow.Split('\t');
            QuestionDic = int.Parse(array[1]);
            AnswerList.Add(int.Parse(array[2]));
            AnswerList.Add(int.Parse(array[3]));
            AnswerList.Add(int.Parse(array[4]));
            AnswerList.Add(int.Parse(array[5]));
            mIsInit = true;
            dataRow = string.Empty;
        }

        string dataRow = string.Empty;
        bool mIsInit = false;
    }
}
