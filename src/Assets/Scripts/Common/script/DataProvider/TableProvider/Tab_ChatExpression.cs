/*
 * Reads a five-column chat expression row holding a key, a name, an icon string, a frame count and
 * a class number. Load parses it fully or, in delayed mode, keeps the row and the key for Init to
 * finish later.
 */
using UnityEngine;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    public class Tab_ChatExpression : IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;
        public string Name;
        public string Icon;
        /// <summary>
        /// Frames and Class are integers from columns 3 and 4; an empty column makes int.Parse
        /// throw.
        /// </summary>
        public int Frames;
        public int Class;

        #region IDataUnit Members

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key comes from the text before the first tab, so GetId works before Init.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            string[] ss = dataRow.Split('\t');

            //ID
            Id = int.Parse(ss[0]);

            //表情名称
            Name = ss[1];

            //图标
            Icon = ss[2];

            //帧数
            Frames = int.Parse(ss[3]);

            //分类
            Class = int.Parse(ss[4]);

            mIsInit = true;

        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Copies the name and icon as-is and parses the two integers, then clears the stored row.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');

            //表情名称
            Name = ss[1];

            //图标
            Icon = ss[2];

            //帧数
            Frames = int.Parse(ss[3]);

            //分类
            Class = int.Parse(ss[4]);

            mIsInit = true;

            dataRow = string.Empty;
        }
        #endregion
    }
}
