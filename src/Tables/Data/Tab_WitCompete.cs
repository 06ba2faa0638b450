/*
 * Parses one tab-separated row of 9 columns into a quiz question record. The record holds a
 * dictionary ID for the question text, four option values, the correct answer value, a money
 * reward and a score coefficient. Load parses every column at once or, when
 * DataProvider.IsDelayLoad is set, reads only the ID and keeps the row for Init.
 * Tab_WitCompeteProvider adds nothing of its own to DataInstance<Tab_WitCompete>.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// 数据表
    /// </summary>
    public class Tab_WitCompete:IDataUnit
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID;

        /// <summary>
        /// 语言表中试题字典的ID
        /// </summary>
        public int QuestionDic;

        /// <summary>
        /// 试题选项
        /// </summary>
        public List<int> AnswerList = new List<int>();

        /// <summary>
        /// 正确答案
        /// </summary>
        public int CorrectANswer;

        /// <summary>
        /// 回答试题奖励元宝
        /// </summary>
        public int Money;

        /// <summary>
        /// 得分所占系数
        /// </summary>
        public float Coefficient;
        
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads the ID from the text before the first tab; a row with no tab makes
                // Substring throw.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                string[] field = dataRow.Split('\t');
                this.ID = int.Parse(field[0]);
                this.QuestionDic = int.Parse(field[1]);
                // Columns 2 to 5 become AnswerList indices 0 to 3, appended to whatever the list
                // already holds.
                this.AnswerList.Add(int.Parse(field[2]));
                this.AnswerList.Add(int.Parse(field[3]));
                this.AnswerList.Add(int.Parse(field[4]));
                this.AnswerList.Add(int.Parse(field[5]));
                this.CorrectANswer = int.Parse(field[6]);
                this.Money = int.Parse(field[7]);
                // The invariant culture keeps '.' as the decimal separator, so "0.5" reads as 0.5
                // on any locale.
                this.Coefficient = float.Parse(field[8], CultureInfo.InvariantCulture);

                mIsInit = true;
            }
		}

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Completes a delayed load from column 1 onward, then empties dataRow.
        /// </summary>
        private void Init(){
            string[] field = dataRow.Split('\t');
            this.QuestionDic = int.Parse(field[1]);
            this.AnswerList.Add(int.Parse(field[2]));
            this.AnswerList.Add(int.Parse(field[3]));
            this.AnswerList.Add(int.Parse(field[4]));
            this.AnswerList.Add(int.Parse(field[5]));
            this.CorrectANswer = int.Parse(field[6]);
            this.Money = int.Parse(field[7]);
            this.Coefficient = float.Parse(field[8], CultureInfo.InvariantCulture);

            mIsInit = true;
            dataRow = string.Empty;
        }
	}

	public class Tab_WitCompeteProvider :DataInstance<Tab_WitCompete>
    {
		
	}
}
