/*
 * Parses one tab-separated row of ten columns into an ID, the ActivityName text and eight
 * integers. When DataProvider.IsDelayLoad is set, Load keeps the raw row and parses only ID, and
 * the private Init later fills the rest from that row. Otherwise Load fills every field at once.
 * Either way, mIsInit ends true once all columns are read.
 */
using System;

namespace Shark
{
    public class Tab_SYHXianYuMission : IDataUnit
    {
        #region 表格原变量
        public int ID;

        public string ActivityName;

        public int Score;

        public int CountLimit;

        public int DicId;

        public int MDId;

        public int ShowItemId;

        public int ActivityId;

        public int FuntionOpenID;

        public int UIID;


        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        #region 自动生成

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;

                // The ID is the text before the first tab, so a row with no tab makes Substring
                // throw.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Columns 0–9 are read, so the row needs at least ten fields; any extra fields are
                // ignored.
                string[] arrayValue = dataRow.Split('\t');

                ID = Int32.Parse(arrayValue[0]);

                // 【取变量】ActivityName,描述
                ActivityName = arrayValue[1];
                Score = Int32.Parse(arrayValue[2]);
                CountLimit = Int32.Parse(arrayValue[3]);
                DicId = Int32.Parse(arrayValue[4]);
                MDId = Int32.Parse(arrayValue[5]);
                ShowItemId = Int32.Parse(arrayValue[6]);
                // 【取变量】ActivityId,活动组ID 3XY 4YP 5RS 6LH 7XZ 8JT 9DM
                ActivityId = Int32.Parse(arrayValue[7]);
                FuntionOpenID = Int32.Parse(arrayValue[8]);
                UIID = Int32.Parse(arrayValue[9]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Works only on the row kept by a delayed Load. This method clears that row, so a
            // second call fails at index 1.
            string[] arrayValue = this.dataRow.Split('\t');

            // 【取变量】ActivityName,描述
            ActivityName = arrayValue[1];
            Score = Int32.Parse(arrayValue[2]);
            CountLimit = Int32.Parse(arrayValue[3]);
            DicId = Int32.Parse(arrayValue[4]);
            MDId = Int32.Parse(arrayValue[5]);
            ShowItemId = Int32.Parse(arrayValue[6]);
            // 【取变量】ActivityId,活动组ID 3XY 4YP 5RS 6LH 7XZ 8JT 9DM
            ActivityId = Int32.Parse(arrayValue[7]);
            FuntionOpenID = Int32.Parse(arrayValue[8]);
            UIID = Int32.Parse(arrayValue[9]);

            mIsInit = true;
            // Drops the stored row now that its values are in the fields.
            dataRow = string.Empty;
        }

        #endregion
    }
}
