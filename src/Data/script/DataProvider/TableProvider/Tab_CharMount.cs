using UnityEngine;
using System.Collections.Generic;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    public class Tab_CharMount : IDataUnit
    {
        public List<float> HeadInfoAddHeightList = new List<float>();
        public List<float> FemaleHeadInfoAddHeightList = new List<float>();
        public List<float> EffecOffsetYList = new List<float>();
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;
        public int ModelId;
        public int SoundID;
        public string BindPoint;
        public int FakeObjID;
        public float FlyAddHeight;
        public float Scale;
        public int IdleAnimId;
        public int RunAnimId;
        public int XiuXianAnimId;
        public float SoulStarOffsetY;
        public int BindID;
        public bool IsTeamShip;
        public int UIModelId;
        public float EffectOffsetX;
        public float EffectOffsetY;
        public float EffectOffsetZ;
        public float CameraDis;
        public float PlayerScale;

        #region IDataUnit Members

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

            //模型ID
            ModelId = int.Parse(ss[1]);

            //SoundID
            SoundID = int.Parse(ss[2]);

            //绑定坐骑点
            BindPoint = ss[3];

            //FakeObjID
            FakeObjID = int.Parse(ss[4]);

            //HeadInfoAddHeightList
            HeadInfoAddHeightList.Add(float.Parse(ss[5]));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[6]));

            //HeadInfoAddHeightList
            HeadInfoAddHeightList.Add(float.Parse(ss[7]));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[8]));

            //HeadInfoAddHeightList
            HeadInfoAddHeightList.Add(float.Parse(ss[9]));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[10]));

            //HeadInfoAddHeightList
            HeadInfoAddHeightList.Add(float.Parse(ss[11]));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[12]));

            //FlyAddHeight
            FlyAddHeight = float.Parse(ss[13]);

            //Scale
            Scale = float.Parse(ss[14]);

            //IdleAnimId
            IdleAnimId = int.Parse(ss[15]);

            //RunAnimId
            RunAnimId = int.Parse(ss[16]);

            //XiuXianAnimId
            XiuXianAnimId = int.Parse(ss[17]);

            //SoulStarOffsetY
            SoulStarOffsetY = float.Parse(ss[18]);

            //BindID
            BindID = int.Parse(ss[19]);

            //伙伴座驾
            IsTeamShip = ss[20].ToUpper().Equals("TRUE") ? true : false;

            //UIModelID
            UIModelId = int.Parse(ss[21]);

            //EffectOffsetX
            EffectOffsetX = float.Parse(ss[22]);

            //EffectOffsetY
            EffectOffsetY = float.Parse(ss[23]);

            //EffectOffsetZ
            EffectOffsetZ = float.Parse(ss[24]);

            //CameraDis
            CameraDis = float.Parse(ss[25]);

            //PlayerScale
            PlayerScale = float.Parse(ss[26]);

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[27]));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[28]));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[29]));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[30]));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[31]));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[32]));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[33]));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[34]));

            mIsInit = true;

        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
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
            HeadInfoAddHeightList.Add(float.Parse(ss[5]));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[6]));

            //HeadInfoAddHeightList
            HeadInfoAddHeightList.Add(float.Parse(ss[7]));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[8]));

            //HeadInfoAddHeightList
            HeadInfoAddHeightList.Add(float.Parse(ss[9]));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[10]));

            //HeadInfoAddHeightList
            HeadInfoAddHeightList.Add(float.Parse(ss[11]));

            //FemaleHeadInfoAddHeightList
            FemaleHeadInfoAddHeightList.Add(float.Parse(ss[12]));

            //FlyAddHeight
            FlyAddHeight = float.Parse(ss[13]);

            //Scale
            Scale = float.Parse(ss[14]);

            //IdleAnimId
            IdleAnimId = int.Parse(ss[15]);

            //RunAnimId
            RunAnimId = int.Parse(ss[16]);

            //XiuXianAnimId
            XiuXianAnimId = int.Parse(ss[17]);

            //SoulStarOffsetY
            SoulStarOffsetY = float.Parse(ss[18]);

            //BindID
            BindID = int.Parse(ss[19]);

            //伙伴座驾
            IsTeamShip = ss[20].ToUpper().Equals("TRUE") ? true : false;

            //UIModelID
            UIModelId = int.Parse(ss[21]);

            //EffectOffsetX
            EffectOffsetX = float.Parse(ss[22]);

            //EffectOffsetY
            EffectOffsetY = float.Parse(ss[23]);

            //EffectOffsetZ
            EffectOffsetZ = float.Parse(ss[24]);

            //CameraDis
            CameraDis = float.Parse(ss[25]);

            //PlayerScale
            PlayerScale = float.Parse(ss[26]);

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[27]));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[28]));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[29]));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[30]));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[31]));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[32]));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[33]));

            //EffecOffsetYList
            EffecOffsetYList.Add(float.Parse(ss[34]));

            mIsInit = true;

            dataRow = string.Empty;
        }
        #endregion
    }
}
