/*
 * Converts one tab-separated row of nine columns into a character soul record: ids, a name, an
 * interval and a float height. In immediate mode Load parses every column. With
 * DataProvider.IsDelayLoad set, it parses only the column-0 key and keeps the row, which Init
 * later parses for columns 1 to 8 before emptying it.
 */
using UnityEngine;
using System.Globalization;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    public class Tab_CharSoul : IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;
        /// <summary>
        /// Copied straight from column 1 with no trimming; an empty column gives an empty string,
        /// not null.
        /// </summary>
        public string Name;
        public int CharModelId;
        public int AttackAnimaId;
        /// <summary>
        /// Floats are parsed with the invariant culture, so a decimal point is required whatever
        /// the device locale; a comma is not read as a decimal separator.
        /// </summary>
        public float Interval;
        public int AppearEffectId;
        public int DisappearEffectId;
        public int UIModel;
        public float PaoPaoHeight;

        #region IDataUnit Members

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is parsed from the leading column alone, e.g. "3\tSoul\t..." gives Id 3.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            // Only the numeric columns can make this throw; the name column is taken as-is.
            string[] ss = dataRow.Split('\t');

            //行索引
            Id = int.Parse(ss[0]);

            //umd名称
            Name = ss[1];

            //CharModelID
            CharModelId = int.Parse(ss[2]);

            //攻击动作
            AttackAnimaId = int.Parse(ss[3]);

            //间隔
            Interval = float.Parse(ss[4], CultureInfo.InvariantCulture);

            //AppearEffectId
            AppearEffectId = int.Parse(ss[5]);

            //DisappearEffectId
            DisappearEffectId = int.Parse(ss[6]);

            //UIModel
            UIModel = int.Parse(ss[7]);

            //气泡高度
            PaoPaoHeight = float.Parse(ss[8], CultureInfo.InvariantCulture);

            mIsInit = true;

        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 to 8 from the stored row; Id is not read again, since the delayed Load
        /// already set it.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');

            //umd名称
            Name = ss[1];

            //CharModelID
            CharModelId = int.Parse(ss[2]);

            //攻击动作
            AttackAnimaId = int.Parse(ss[3]);

            //间隔
            Interval = float.Parse(ss[4], CultureInfo.InvariantCulture);

            //AppearEffectId
            AppearEffectId = int.Parse(ss[5]);

            //DisappearEffectId
            DisappearEffectId = int.Parse(ss[6]);

            //UIModel
            UIModel = int.Parse(ss[7]);

            //气泡高度
            PaoPaoHeight = float.Parse(ss[8], CultureInfo.InvariantCulture);

            mIsInit = true;

            dataRow = string.Empty;
        }
        #endregion
    }
}
