/*
 * Reads a five-column row into a key, two strings and two integer flags. Load parses it at once
 * or, in delayed mode, stores it and parses only the key until Init runs.
 */
using UnityEngine;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    public class Tab_ClientDot : IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;
        public string Function;
        public string DotName;
        /// <summary>
        /// DotFlag and IsTrigger are kept as integers from columns 3 and 4, not as booleans, so
        /// callers compare them against numbers.
        /// </summary>
        public int DotFlag;
        public int IsTrigger;

        #region IDataUnit Members

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the key is parsed; the other columns wait for Init.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            string[] ss = dataRow.Split('\t');

            //行索引
            Id = int.Parse(ss[0]);

            //功能
            Function = ss[1];

            //打点内容
            DotName = ss[2];

            //是否打点
            DotFlag = int.Parse(ss[3]);

            //是否擅自镜头
            IsTrigger = int.Parse(ss[4]);

            mIsInit = true;

        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Reads columns 1 to 4 from the stored row and then empties it.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');

            //功能
            Function = ss[1];

            //打点内容
            DotName = ss[2];

            //是否打点
            DotFlag = int.Parse(ss[3]);

            //是否擅自镜头
            IsTrigger = int.Parse(ss[4]);

            mIsInit = true;

            dataRow = string.Empty;
        }
        #endregion
    }
}
