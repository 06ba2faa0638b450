/*
 * Parses an eleven-column tab-separated row into a character wing record: a key, four strings, an
 * object id, three axis scales, a UI model id and a wing effect scale. Load does all of it at
 * once, or in delayed mode keeps the raw row and the key so that Init can finish the parse later
 * and release the row.
 */
using UnityEngine;
using System.Globalization;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    public class Tab_CharWing : IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;
        /// <summary>
        /// String columns 1, 2, 3 and 5 are stored as-is, so only the numeric columns can make
        /// loading throw.
        /// </summary>
        public string MountModel;
        public string BindPoint;
        public string AnimPath;
        public int FakeObjID;
        public string Dummy;
        /// <summary>
        /// ScaleX, ScaleY and ScaleZ come from columns 6, 7 and 8. Each is parsed separately with
        /// the invariant culture.
        /// </summary>
        public float ScaleX;
        public float ScaleY;
        public float ScaleZ;
        public int UIModel;
        public float EffectWingScale;

        #region IDataUnit Members

        /// <summary>
        /// The parameter shadows the field of the same name, which is why the delayed branch writes
        /// this.dataRow.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here; a row without a tab throws.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            string[] ss = dataRow.Split('\t');

            //翅膀名称
            Id = int.Parse(ss[0]);

            //模型名称
            MountModel = ss[1];

            //绑定坐骑点
            BindPoint = ss[2];

            //搜索动作资源路径
            AnimPath = ss[3];

            //假物件ID
            FakeObjID = int.Parse(ss[4]);

            //捆绑博
            Dummy = ss[5];

            //缩放X
            ScaleX = float.Parse(ss[6], CultureInfo.InvariantCulture);

            //缩放Y
            ScaleY = float.Parse(ss[7], CultureInfo.InvariantCulture);

            //缩放Z
            ScaleZ = float.Parse(ss[8], CultureInfo.InvariantCulture);

            //模型
            UIModel = int.Parse(ss[9]);

            //翅膀缩放
            EffectWingScale = float.Parse(ss[10], CultureInfo.InvariantCulture);

            mIsInit = true;

        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Splits the stored row. An empty dataRow yields a single empty entry, so ss[1] would
            // throw.
            string[] ss = dataRow.Split('\t');

            //模型名称
            MountModel = ss[1];

            //绑定坐骑点
            BindPoint = ss[2];

            //搜索动作资源路径
            AnimPath = ss[3];

            //假物件ID
            FakeObjID = int.Parse(ss[4]);

            //捆绑博
            Dummy = ss[5];

            //缩放X
            ScaleX = float.Parse(ss[6], CultureInfo.InvariantCulture);

            //缩放Y
            ScaleY = float.Parse(ss[7], CultureInfo.InvariantCulture);

            //缩放Z
            ScaleZ = float.Parse(ss[8], CultureInfo.InvariantCulture);

            //模型
            UIModel = int.Parse(ss[9]);

            //翅膀缩放
            EffectWingScale = float.Parse(ss[10], CultureInfo.InvariantCulture);

            mIsInit = true;

            // Drops the raw row once every column has been copied into fields.
            dataRow = string.Empty;
        }
        #endregion
    }
}
