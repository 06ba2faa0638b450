/*
 * Builds a twelve-column character record from one tab-separated row: a key, a name, three model
 * and animation ids, an interval, two effect ids and four float offsets and scales. Load parses it
 * whole, or, with DataProvider.IsDelayLoad set, stores the row and parses just the key. Init later
 * reads columns 1 to 11 from the stored row and then clears it.
 */
using UnityEngine;
using System.Globalization;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    public class Tab_CharXingHun : IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;
        public string Name;
        public int CharModelId;
        /// <summary>
        /// UIModel sits at column 3 here, before AttackAnimaId at column 4. The similar soul table
        /// puts UIModel at column 7, so the two layouts cannot share one parser.
        /// </summary>
        public int UIModel;
        public int AttackAnimaId;
        public float Interval;
        public int AppearEffectId;
        public int DisappearEffectId;
        /// <summary>
        /// The four float columns 8 to 11 close the row; a row shorter than twelve columns fails at
        /// the first missing one.
        /// </summary>
        public float ModelOffsetY;
        public float FlyOffsetY;
        public float EffectOffsetY;
        public float Scale;

        #region IDataUnit Members

        /// <summary>
        /// Lists are absent, so a repeated Load only overwrites fields, but the delayed branch
        /// still replaces the stored row.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // E.g. "20\tname\t..." gives IndexOf 2 and Id 20.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            // Split keeps empty fields; an empty float column makes float.Parse throw
            // FormatException.
            string[] ss = dataRow.Split('\t');

            //行索引
            Id = int.Parse(ss[0]);

            //umd名称
            Name = ss[1];

            //CharModelID
            CharModelId = int.Parse(ss[2]);

            //UIModel
            UIModel = int.Parse(ss[3]);

            //攻击动作
            AttackAnimaId = int.Parse(ss[4]);

            //间隔
            Interval = float.Parse(ss[5], CultureInfo.InvariantCulture);

            //AppearEffectId
            AppearEffectId = int.Parse(ss[6]);

            //DisappearEffectId
            DisappearEffectId = int.Parse(ss[7]);

            //ModelOffsetY
            ModelOffsetY = float.Parse(ss[8], CultureInfo.InvariantCulture);

            //FlyOffsetY
            FlyOffsetY = float.Parse(ss[9], CultureInfo.InvariantCulture);

            //EffectOffsetY
            EffectOffsetY = float.Parse(ss[10], CultureInfo.InvariantCulture);

            //Scale
            Scale = float.Parse(ss[11], CultureInfo.InvariantCulture);

            mIsInit = true;

        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses every column except the key from the row kept by a delayed Load.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');

            //umd名称
            Name = ss[1];

            //CharModelID
            CharModelId = int.Parse(ss[2]);

            //UIModel
            UIModel = int.Parse(ss[3]);

            //攻击动作
            AttackAnimaId = int.Parse(ss[4]);

            //间隔
            Interval = float.Parse(ss[5], CultureInfo.InvariantCulture);

            //AppearEffectId
            AppearEffectId = int.Parse(ss[6]);

            //DisappearEffectId
            DisappearEffectId = int.Parse(ss[7]);

            //ModelOffsetY
            ModelOffsetY = float.Parse(ss[8], CultureInfo.InvariantCulture);

            //FlyOffsetY
            FlyOffsetY = float.Parse(ss[9], CultureInfo.InvariantCulture);

            //EffectOffsetY
            EffectOffsetY = float.Parse(ss[10], CultureInfo.InvariantCulture);

            //Scale
            Scale = float.Parse(ss[11], CultureInfo.InvariantCulture);

            mIsInit = true;

            // With the row cleared, the record keeps only the parsed fields.
            dataRow = string.Empty;
        }
        #endregion
    }
}
