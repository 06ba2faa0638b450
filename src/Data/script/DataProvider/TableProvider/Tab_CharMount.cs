/*
 * Parses a 35-column mount row into a record of ids, a bind point name, heights, scales, animation
 * ids, a team flag, effect offsets and three float lists. Load parses it all, or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and the key so that Init can parse columns 1
 * to 34 later and clear it. Two of the lists are filled from alternating columns, so the order of
 * the Add calls, not the list names, fixes which column lands at which index.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Globalization;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    public class Tab_CharMount : IDataUnit
    {
        /// <summary>
        /// Four floats taken from the odd columns 5, 7, 9 and 11. With columns 5 to 12 holding a to
        /// h, this list becomes [a, c, e, g].
        /// </summary>
        public List<float> HeadInfoAddHeightList = new List<float>();
        /// <summary>
        /// Four floats from the even columns 6, 8, 10 and 12, interleaved with
        /// HeadInfoAddHeightList; with the same a to h it becomes [b, d, f, h]. Both lists hold
        /// four entries after one parse, and index i of each comes from the same column pair.
        /// </summary>
        public List<float> FemaleHeadInfoAddHeightList = new List<float>();
        /// <summary>
        /// Eight floats from the last columns 27 to 34, in order, so EffecOffsetYList[7] is column
        /// 34.
        /// </summary>
        public List<float> EffecOffsetYList = new List<float>();
        /// <summary>
        /// Raw row held between a delayed Load and Init; empty otherwise.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once every column is parsed, by an immediate Load or by Init.
        /// </summary>
        private bool mIsInit = false;

        public int Id;
        public int ModelId;
        public int SoundID;
        /// <summary>
        /// Copied from column 3 as-is; an empty column gives an empty string.
        /// </summary>
        public string BindPoint;
        public int FakeObjID;
        /// <summary>
        /// FlyAddHeight and Scale come from columns 13 and 14, right after the interleaved list
        /// columns.
        /// </summary>
        public float FlyAddHeight;
        public float Scale;
        public int IdleAnimId;
        public int RunAnimId;
        public int XiuXianAnimId;
        public float SoulStarOffsetY;
        /// <summary>
        /// Column 19; BindID is kept as an integer with no lookup here.
        /// </summary>
        public int BindID;
        /// <summary>
        /// Column 20 counts as true only if it uppercases to "TRUE", e.g. "true" or "True"; any
        /// other text, including "1", gives false rather than throwing.
        /// </summary>
        public bool IsTeamShip;
        public int UIModelId;
        /// <summary>
        /// EffectOffsetX, EffectOffsetY and EffectOffsetZ come from columns 22 to 24, separate from
        /// the EffecOffsetYList values in columns 27 to 34.
        /// </summary>
        public float EffectOffsetX;
        public float EffectOffsetY;
        public float EffectOffsetZ;
        public float CameraDis;
        /// <summary>
        /// Column 26, the last single value before the list columns.
        /// </summary>
        public float PlayerScale;

        #region IDataUnit Members

        /// <summary>
        /// All three lists are appended to and never cleared, so an instance must load only one
        /// row; a second call would leave eight entries in HeadInfoAddHeightList.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // E.g. "301\t12\t..." gives IndexOf 3 and Id 301; a row with no tab throws.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            // Split keeps empty fields, so an empty numeric column throws FormatException; a row
            // shorter than 35 columns throws IndexOutOfRangeException at the first missing index.
            string[] ss = dataRow.Split('\t');

            //行索引
            Id = int.Parse(ss[0]);

            //模型ID
            ModelId = int.Parse(ss[1]);

            //SoundID
            SoundID = int.Parse(ss[2]);

            //绑定坐骑点
            BindPoint = ss[3];

            //FakeObjID
            FakeObjID = int.Parse(ss[4]);

            //HeadInfoAddHeightList
            HeadInfoAddHeightList.Add(float.Parse(ss[5], CultureInfo.InvariantCulture));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[6], CultureInfo.InvariantCulture));

            //HeadInfoAddHeightList
            HeadInfoAddHeightList.Add(float.Parse(ss[7], CultureInfo.InvariantCulture));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[8], CultureInfo.InvariantCulture));

            //HeadInfoAddHeightList
            HeadInfoAddHeightList.Add(float.Parse(ss[9], CultureInfo.InvariantCulture));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[10], CultureInfo.InvariantCulture));

            //HeadInfoAddHeightList
            HeadInfoAddHeightList.Add(float.Parse(ss[11], CultureInfo.InvariantCulture));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[12], CultureInfo.InvariantCulture));

            //FlyAddHeight
            FlyAddHeight = float.Parse(ss[13], CultureInfo.InvariantCulture);

            //Scale
            Scale = float.Parse(ss[14], CultureInfo.InvariantCulture);

            //IdleAnimId
            IdleAnimId = int.Parse(ss[15]);

            //RunAnimId
            RunAnimId = int.Parse(ss[16]);

            //XiuXianAnimId
            XiuXianAnimId = int.Parse(ss[17]);

            //SoulStarOffsetY
            SoulStarOffsetY = float.Parse(ss[18], CultureInfo.InvariantCulture);

            //BindID
            BindID = int.Parse(ss[19]);

            //伙伴座驾
            IsTeamShip = ss[20].ToUpper().Equals("TRUE") ? true : false;

            //UIModelID
            UIModelId = int.Parse(ss[21]);

            //EffectOffsetX
            EffectOffsetX = float.Parse(ss[22], CultureInfo.InvariantCulture);

            //EffectOffsetY
            EffectOffsetY = float.Parse(ss[23], CultureInfo.InvariantCulture);

            //EffectOffsetZ
            EffectOffsetZ = float.Parse(ss[24], CultureInfo.InvariantCulture);

            //CameraDis
            CameraDis = float.Parse(ss[25], CultureInfo.InvariantCulture);

            //PlayerScale
            PlayerScale = float.Parse(ss[26], CultureInfo.InvariantCulture);

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[27], CultureInfo.InvariantCulture));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[28], CultureInfo.InvariantCulture));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[29], CultureInfo.InvariantCulture));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[30], CultureInfo.InvariantCulture));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[31], CultureInfo.InvariantCulture));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[32], CultureInfo.InvariantCulture));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[33], CultureInfo.InvariantCulture));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[34], CultureInfo.InvariantCulture));

            // Reached only if all 35 columns parsed without throwing.
            mIsInit = true;

        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Repeats the column mapping of Load for columns 1 to 34, including the alternating list
        /// order, and needs the row kept by a delayed Load.
        /// </summary>
        private void Init()
        {
            // An empty dataRow splits to a single entry, so ss[1] would throw.
            string[] ss = dataRow.Split('\t');

            //模型ID
            ModelId = int.Parse(ss[1]);

            //SoundID
            SoundID = int.Parse(ss[2]);

            //绑定坐骑点
            BindPoint = ss[3];

            //FakeObjID
            FakeObjID = int.Parse(ss[4]);

            //HeadInfoAddHeightList
            HeadInfoAddHeightList.Add(float.Parse(ss[5], CultureInfo.InvariantCulture));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[6], CultureInfo.InvariantCulture));

            //HeadInfoAddHeightList
            HeadInfoAddHeightList.Add(float.Parse(ss[7], CultureInfo.InvariantCulture));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[8], CultureInfo.InvariantCulture));

            //HeadInfoAddHeightList
            HeadInfoAddHeightList.Add(float.Parse(ss[9], CultureInfo.InvariantCulture));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[10], CultureInfo.InvariantCulture));

            //HeadInfoAddHeightList
            HeadInfoAddHeightList.Add(float.Parse(ss[11], CultureInfo.InvariantCulture));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[12], CultureInfo.InvariantCulture));

            //FlyAddHeight
            FlyAddHeight = float.Parse(ss[13], CultureInfo.InvariantCulture);

            //Scale
            Scale = float.Parse(ss[14], CultureInfo.InvariantCulture);

            //IdleAnimId
            IdleAnimId = int.Parse(ss[15]);

            //RunAnimId
            RunAnimId = int.Parse(ss[16]);

            //XiuXianAnimId
            XiuXianAnimId = int.Parse(ss[17]);

            //SoulStarOffsetY
            SoulStarOffsetY = float.Parse(ss[18], CultureInfo.InvariantCulture);

            //BindID
            BindID = int.Parse(ss[19]);

            //伙伴座驾
            IsTeamShip = ss[20].ToUpper().Equals("TRUE") ? true : false;

            //UIModelID
            UIModelId = int.Parse(ss[21]);

            //EffectOffsetX
            EffectOffsetX = float.Parse(ss[22], CultureInfo.InvariantCulture);

            //EffectOffsetY
            EffectOffsetY = float.Parse(ss[23], CultureInfo.InvariantCulture);

            //EffectOffsetZ
            EffectOffsetZ = float.Parse(ss[24], CultureInfo.InvariantCulture);

            //CameraDis
            CameraDis = float.Parse(ss[25], CultureInfo.InvariantCulture);

            //PlayerScale
            PlayerScale = float.Parse(ss[26], CultureInfo.InvariantCulture);

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[27], CultureInfo.InvariantCulture));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[28], CultureInfo.InvariantCulture));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[29], CultureInfo.InvariantCulture));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[30], CultureInfo.InvariantCulture));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[31], CultureInfo.InvariantCulture));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[32], CultureInfo.InvariantCulture));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[33], CultureInfo.InvariantCulture));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[34], CultureInfo.InvariantCulture));

            mIsInit = true;

            // Releasing the row keeps only the parsed values; a second Init has no row to read.
            dataRow = string.Empty;
        }
        #endregion
    }
}
