/*
 * Builds a 27-column character model record from one tab-separated row: a key, five path and name
 * strings, float sizes and heights, a model type, six colour ints, Fresnel and camera floats, an
 * object id and three animation effect ids. Load parses all of it, or, with
 * DataProvider.IsDelayLoad set, keeps the row and only the key. Init later parses columns 1 to 26
 * from that row and releases it. Because the two lists sit at columns 12 to 17 and 24 to 26
 * between scalar columns, changing the layout means shifting every later index.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Globalization;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    public class Tab_CharModel : IDataUnit
    {
        /// <summary>
        /// Six integers from columns 12 to 17, appended in order, so DeyColorList[0] is column 12
        /// and DeyColorList[5] is column 17.
        /// </summary>
        public List<int> DeyColorList = new List<int>();
        /// <summary>
        /// Three integers from the final columns 24, 25 and 26.
        /// </summary>
        public List<int> CharAnimEffectIdList = new List<int>();
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;
        /// <summary>
        /// Name, Title, ResPath, AnimPath and HeadPic are copied from columns 1 to 5 without
        /// trimming.
        /// </summary>
        public string Name;
        public string Title;
        public string ResPath;
        public string AnimPath;
        public string HeadPic;
        /// <summary>
        /// The five floats in columns 6 to 10 use the invariant culture, so "1.5" reads as 1.5 on
        /// any device locale.
        /// </summary>
        public float ModelRadius;
        public float ModelHeight;
        public float HeadInfoHeight;
        public float DamageInfoHeight;
        public float Scale;
        public int ModelType;
        public float FresnelPower;
        public float FresnelSize;
        public int FakeObjId;
        /// <summary>
        /// CamZDis, CamYDis and CamYRota come from columns 21, 22 and 23.
        /// </summary>
        public float CamZDis;
        public float CamYDis;
        public float CamYRota;

        #region IDataUnit Members

        /// <summary>
        /// Each call appends to both lists, so one instance must take one row; a second call would
        /// give DeyColorList twelve entries.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text up to the first tab, e.g. "42\tname\t..." gives Id 42; a row
                // without a tab throws.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            // Split keeps empty fields, so an empty numeric column throws FormatException and a
            // row with fewer than 27 columns throws IndexOutOfRangeException.
            string[] ss = dataRow.Split('\t');

            //行索引
            Id = int.Parse(ss[0]);

            //角色名
            Name = ss[1];

            //称谓
            Title = ss[2];

            //模型资源路径
            ResPath = ss[3];

            //动画资源路径
            AnimPath = ss[4];

            //头像
            HeadPic = ss[5];

            //半径
            ModelRadius = float.Parse(ss[6], CultureInfo.InvariantCulture);

            //高度
            ModelHeight = float.Parse(ss[7], CultureInfo.InvariantCulture);

            //头顶出血中心点高度
            HeadInfoHeight = float.Parse(ss[8], CultureInfo.InvariantCulture);

            //伤害跳字中心点高度
            DamageInfoHeight = float.Parse(ss[9], CultureInfo.InvariantCulture);

            //模型缩放
            Scale = float.Parse(ss[10], CultureInfo.InvariantCulture);

            //模型类型
            ModelType = int.Parse(ss[11]);

            //DeyColorList
            DeyColorList.Add(int.Parse(ss[12]));

            //DeyColorList
            DeyColorList.Add(int.Parse(ss[13]));

            //DeyColorList
            DeyColorList.Add(int.Parse(ss[14]));

            //DeyColorList
            DeyColorList.Add(int.Parse(ss[15]));

            //DeyColorList
            DeyColorList.Add(int.Parse(ss[16]));

            //DeyColorList
            DeyColorList.Add(int.Parse(ss[17]));

            //FresnelPower
            FresnelPower = float.Parse(ss[18], CultureInfo.InvariantCulture);

            //FresnelSize
            FresnelSize = float.Parse(ss[19], CultureInfo.InvariantCulture);

            //FakeObjID
            FakeObjId = int.Parse(ss[20]);

            //CamZDis
            CamZDis = float.Parse(ss[21], CultureInfo.InvariantCulture);

            //CamYDis
            CamYDis = float.Parse(ss[22], CultureInfo.InvariantCulture);

            //CamYRota
            CamYRota = float.Parse(ss[23], CultureInfo.InvariantCulture);

            //CharAnimEffectIdList
            CharAnimEffectIdList.Add(int.Parse(ss[24]));

            //CharAnimEffectIdList
            CharAnimEffectIdList.Add(int.Parse(ss[25]));

            //CharAnimEffectIdList
            CharAnimEffectIdList.Add(int.Parse(ss[26]));

            mIsInit = true;

        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 to 26 from the row kept by a delayed Load and skips column 0, because
        /// Id is already set.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');

            //角色名
            Name = ss[1];

            //称谓
            Title = ss[2];

            //模型资源路径
            ResPath = ss[3];

            //动画资源路径
            AnimPath = ss[4];

            //头像
            HeadPic = ss[5];

            //半径
            ModelRadius = float.Parse(ss[6], CultureInfo.InvariantCulture);

            //高度
            ModelHeight = float.Parse(ss[7], CultureInfo.InvariantCulture);

            //头顶出血中心点高度
            HeadInfoHeight = float.Parse(ss[8], CultureInfo.InvariantCulture);

            //伤害跳字中心点高度
            DamageInfoHeight = float.Parse(ss[9], CultureInfo.InvariantCulture);

            //模型缩放
            Scale = float.Parse(ss[10], CultureInfo.InvariantCulture);

            //模型类型
            ModelType = int.Parse(ss[11]);

            //DeyColorList
            DeyColorList.Add(int.Parse(ss[12]));

            //DeyColorList
            DeyColorList.Add(int.Parse(ss[13]));

            //DeyColorList
            DeyColorList.Add(int.Parse(ss[14]));

            //DeyColorList
            DeyColorList.Add(int.Parse(ss[15]));

            //DeyColorList
            DeyColorList.Add(int.Parse(ss[16]));

            //DeyColorList
            DeyColorList.Add(int.Parse(ss[17]));

            //FresnelPower
            FresnelPower = float.Parse(ss[18], CultureInfo.InvariantCulture);

            //FresnelSize
            FresnelSize = float.Parse(ss[19], CultureInfo.InvariantCulture);

            //FakeObjID
            FakeObjId = int.Parse(ss[20]);

            //CamZDis
            CamZDis = float.Parse(ss[21], CultureInfo.InvariantCulture);

            //CamYDis
            CamYDis = float.Parse(ss[22], CultureInfo.InvariantCulture);

            //CamYRota
            CamYRota = float.Parse(ss[23], CultureInfo.InvariantCulture);

            //CharAnimEffectIdList
            CharAnimEffectIdList.Add(int.Parse(ss[24]));

            //CharAnimEffectIdList
            CharAnimEffectIdList.Add(int.Parse(ss[25]));

            //CharAnimEffectIdList
            CharAnimEffectIdList.Add(int.Parse(ss[26]));

            mIsInit = true;

            // Clearing the row leaves only the parsed fields; a second Init would fail on ss[1].
            dataRow = string.Empty;
        }
        #endregion
    }
}
