/*
 * Reads a three-column row into a key, a level limit and a mission limit. Load parses it at once
 * or, in delayed mode, keeps the row and the key for Init to finish and then clear.
 */
using UnityEngine;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    public class Tab_ChatRobotBase : IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;
        public int LimitLevel;
        public int LimitMissionID;

        #region IDataUnit Members

        /// <summary>
        /// A row with fewer than three columns throws IndexOutOfRangeException, and an empty column
        /// makes int.Parse throw.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            string[] ss = dataRow.Split('\t');

            //行索引
            Id = int.Parse(ss[0]);

            //玩家限制等级
            LimitLevel = int.Parse(ss[1]);

            //限制任务
            LimitMissionID = int.Parse(ss[2]);

            mIsInit = true;

        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 and 2 from the stored row and leaves Id as set by the delayed Load.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');

            //玩家限制等级
            LimitLevel = int.Parse(ss[1]);

            //限制任务
            LimitMissionID = int.Parse(ss[2]);

            mIsInit = true;

            dataRow = string.Empty;
        }
        #endregion
    }
}
