/*
 * Builds an eleven-column chat record from a tab-separated row: a key, a name, integer attributes,
 * a chat text and several integer ids. Load parses every column, or with DataProvider.IsDelayLoad
 * set stores the row and the key, leaving Init to parse columns 1 to 10 and clear the row.
 */
using UnityEngine;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    public class Tab_ChatRobotContent : IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;
        public string Name;
        /// <summary>
        /// MenPai, Sex, Level and Vip are integers from columns 2 to 5.
        /// </summary>
        public int MenPai;
        public int Sex;
        public int Level;
        public int Vip;
        /// <summary>
        /// Column 6 is kept verbatim, so chat text cannot itself contain a tab without shifting
        /// every later column.
        /// </summary>
        public string ChatContent;
        public int ChatDistance;
        public int ChatGroupID;
        public int HeadPeiShiID;
        public int ChatPeiShiID;

        #region IDataUnit Members

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // E.g. "9\tname\t..." gives Id 9.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            string[] ss = dataRow.Split('\t');

            //Id
            Id = int.Parse(ss[0]);

            //假名字
            Name = ss[1];

            //门派
            MenPai = int.Parse(ss[2]);

            //性别
            Sex = int.Parse(ss[3]);

            //等级
            Level = int.Parse(ss[4]);

            //Vip
            Vip = int.Parse(ss[5]);

            //假话
            ChatContent = ss[6];

            //假聊天距离
            ChatDistance = int.Parse(ss[7]);

            //聊天组号
            ChatGroupID = int.Parse(ss[8]);

            //头衔配饰
            HeadPeiShiID = int.Parse(ss[9]);

            //聊天配饰
            ChatPeiShiID = int.Parse(ss[10]);

            mIsInit = true;

        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses the ten non-key columns from the stored row, then marks the record as initialised
        /// and empties the row.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');

            //假名字
            Name = ss[1];

            //门派
            MenPai = int.Parse(ss[2]);

            //性别
            Sex = int.Parse(ss[3]);

            //等级
            Level = int.Parse(ss[4]);

            //Vip
            Vip = int.Parse(ss[5]);

            //假话
            ChatContent = ss[6];

            //假聊天距离
            ChatDistance = int.Parse(ss[7]);

            //聊天组号
            ChatGroupID = int.Parse(ss[8]);

            //头衔配饰
            HeadPeiShiID = int.Parse(ss[9]);

            //聊天配饰
            ChatPeiShiID = int.Parse(ss[10]);

            mIsInit = true;

            dataRow = string.Empty;
        }
        #endregion
    }
}
