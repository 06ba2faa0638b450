/*
 * Maps one tab-separated equipment attribute row, at least 42 columns wide, onto public fields and
 * fixed-size lists. Load parses every column at once, or under DataProvider.IsDelayLoad stores the
 * raw row and parses only column 0 as Id; Init later parses columns 1 through 41 from the stored
 * row and empties it. After a full parse, the index-aligned pairs
 * PassiveSkillIdList/PassiveSkillDesList and XuanJiAttrIdList/XuanJiAttrValueList each hold three
 * entries. GetId works in either mode because both branches of Load set Id.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
    public class Tab_EquipAttr : IDataUnit
    {
        public int Id;		//装备基础属性表，ID和物品表ID一致
        public int JieLvl;		//对应等阶
        public int ModelId;		//装备模型ID，没资源默认为0，对应avatar_info表
        public int EffectId;		//装备模型特效ID
        public int Component;		//模型部件(根据装备类型而定)，20是套装
        public int Attribute0ID;		//属性ID，对应role_attribute_info表
        public int Attribute0Value;		//属性值
        public int Attribute1ID;		//属性ID，对应role_attribute_info表
        public int Attribute1Value;		//属性值
        public int Attribute2ID;		//属性ID，对应role_attribute_info表
        public int Attribute2Value;		//属性值
        public int Attribute3ID;		//属性ID，对应role_attribute_info表
        public int Attribute3Value;		//属性值
        public int Attribute4ID;		//属性ID，对应role_attribute_info表
        public int Attribute4Value;		//属性值
        public int Attribute5ID;		//属性ID，对应role_attribute_info表
        public int Attribute5Value;		//属性值
        public int RMBAttribute;		//仙品属性ID，对应role_attribute_info表
        public int BroadcastRate;		//出仙品后广播的机率
        public int LevelRequest;		//穿戴装备等级需求
        public int StarCount;		//星级上限
        public int ShenDuanCount;		//锻造上限
        public int TipsStrId;		//与装备描述相关的文字ID
        public bool IsShenZhuang;		//是否是神装，TRUE为神装
        public int FenJieCount;		//分解所得到的碎片数
        /// <summary>
        /// Filled from columns 25, 27 and 29, in that order; entry i pairs with PassiveSkillDesList
        /// entry i, which comes from the next column (26, 28, 30).
        /// </summary>
        public List<int> PassiveSkillIdList = new List<int>();
        public List<int> PassiveSkillDesList = new List<int>();
        public int BaseAttrPercent;		//强化的通用属性加成
        public int SpecialAttrPercent;		//锻造的特殊属性加成
        public bool IsXuanJiEquip;		//是否为玄机装备
        public int XuanJiChangeJob;		//玄机装备可转职业
        /// <summary>
        /// Filled from columns 36, 38 and 40; entry i pairs with XuanJiAttrValueList entry i from
        /// columns 37, 39 and 41.
        /// </summary>
        public List<int> XuanJiAttrIdList = new List<int>();
        public List<int> XuanJiAttrValueList = new List<int>();
        /// <summary>
        /// Comes from column 35, ahead of the XuanJi lists in the row even though it is declared
        /// after them here.
        /// </summary>
        public bool CanRongLian;		//是否可炼化
        
        public void Load(string dataRow)
        {
            // In delayed mode every field except Id keeps its default (0, false or an empty list)
            // until Init runs.
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty entries, so an empty cell reaches int.Parse as an empty string
                // and throws FormatException; a row shorter than 42 fields throws
                // IndexOutOfRangeException.
                string[] dataArray = dataRow.Split(new char[]{'\t'});
                Id = int.Parse(dataArray[0]);
                JieLvl = int.Parse(dataArray[1]);
                ModelId = int.Parse(dataArray[2]);
                EffectId = int.Parse(dataArray[3]);
                Component = int.Parse(dataArray[4]);
                Attribute0ID = int.Parse(dataArray[5]);
                Attribute0Value = int.Parse(dataArray[6]);
                Attribute1ID = int.Parse(dataArray[7]);
                Attribute1Value = int.Parse(dataArray[8]);
                Attribute2ID = int.Parse(dataArray[9]);
                Attribute2Value = int.Parse(dataArray[10]);
                Attribute3ID = int.Parse(dataArray[11]);
                Attribute3Value = int.Parse(dataArray[12]);
                Attribute4ID = int.Parse(dataArray[13]);
                Attribute4Value = int.Parse(dataArray[14]);
                Attribute5ID = int.Parse(dataArray[15]);
                Attribute5Value = int.Parse(dataArray[16]);
                RMBAttribute = int.Parse(dataArray[17]);
                BroadcastRate = int.Parse(dataArray[18]);
                LevelRequest = int.Parse(dataArray[19]);
                StarCount = int.Parse(dataArray[20]);
                ShenDuanCount = int.Parse(dataArray[21]);
                TipsStrId = int.Parse(dataArray[22]);
                // The bool columns match the text TRUE ignoring case: True or true gives true,
                // while 1 or yes gives false.
                IsShenZhuang = dataArray[23].ToUpper().Equals("TRUE")?true:false;
                FenJieCount = int.Parse(dataArray[24]);
                // Skill id and description columns alternate, so the two lists are built in
                // lockstep to keep their indexes matched.
                PassiveSkillIdList.Add(int.Parse(dataArray[25]));
                PassiveSkillDesList.Add(int.Parse(dataArray[26]));
                PassiveSkillIdList.Add(int.Parse(dataArray[27]));
                PassiveSkillDesList.Add(int.Parse(dataArray[28]));
                PassiveSkillIdList.Add(int.Parse(dataArray[29]));
                PassiveSkillDesList.Add(int.Parse(dataArray[30]));
                BaseAttrPercent = int.Parse(dataArray[31]);
                SpecialAttrPercent = int.Parse(dataArray[32]);
                IsXuanJiEquip = dataArray[33].ToUpper().Equals("TRUE")?true:false;
                XuanJiChangeJob = int.Parse(dataArray[34]);
                CanRongLian = dataArray[35].ToUpper().Equals("TRUE")?true:false;
                XuanJiAttrIdList.Add(int.Parse(dataArray[36]));
                XuanJiAttrValueList.Add(int.Parse(dataArray[37]));
                XuanJiAttrIdList.Add(int.Parse(dataArray[38]));
                XuanJiAttrValueList.Add(int.Parse(dataArray[39]));
                XuanJiAttrIdList.Add(int.Parse(dataArray[40]));
                XuanJiAttrValueList.Add(int.Parse(dataArray[41]));
                mIsInit = true;
            }
        }
        #region 延迟加载解决方案

        /// <summary>
        /// Holds the raw row only between a delayed Load and Init; it stays empty in eager mode and
        /// after Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Set true once every column has been parsed, either by the eager Load or by Init.
        /// </summary>
        private bool mIsInit = false;
        public int GetId()
        {
            return Id;
        }
        /// <summary>
        /// Re-splits the stored row and parses columns 1 to 41 with the same rules as the eager
        /// path; column 0 is skipped because Load already put it in Id. Clearing dataRow afterwards
        /// drops the string once its contents live in the fields.
        /// </summary>
        private void Init()
        {
            string[] dataArray = dataRow.Split(new char[]{'\t'});
            JieLvl = int.Parse(dataArray[1]);
            ModelId = int.Parse(dataArray[2]);
            EffectId = int.Parse(dataArray[3]);
            Component = int.Parse(dataArray[4]);
            Attribute0ID = int.Parse(dataArray[5]);
            Attribute0Value = int.Parse(dataArray[6]);
            Attribute1ID = int.Parse(dataArray[7]);
            Attribute1Value = int.Parse(dataArray[8]);
            Attribute2ID = int.Parse(dataArray[9]);
            Attribute2Value = int.Parse(dataArray[10]);
            Attribute3ID = int.Parse(dataArray[11]);
            Attribute3Value = int.Parse(dataArray[12]);
            Attribute4ID = int.Parse(dataArray[13]);
            Attribute4Value = int.Parse(dataArray[14]);
            Attribute5ID = int.Parse(dataArray[15]);
            Attribute5Value = int.Parse(dataArray[16]);
            RMBAttribute = int.Parse(dataArray[17]);
            BroadcastRate = int.Parse(dataArray[18]);
            LevelRequest = int.Parse(dataArray[19]);
            StarCount = int.Parse(dataArray[20]);
            ShenDuanCount = int.Parse(dataArray[21]);
            TipsStrId = int.Parse(dataArray[22]);
            // Same TRUE test as the eager path, so both modes yield identical values for one row.
            IsShenZhuang = dataArray[23].ToUpper().Equals("TRUE")?true:false;
            FenJieCount = int.Parse(dataArray[24]);
            PassiveSkillIdList.Add(int.Parse(dataArray[25]));
            PassiveSkillDesList.Add(int.Parse(dataArray[26]));
            PassiveSkillIdList.Add(int.Parse(dataArray[27]));
            PassiveSkillDesList.Add(int.Parse(dataArray[28]));
            PassiveSkillIdList.Add(int.Parse(dataArray[29]));
            PassiveSkillDesList.Add(int.Parse(dataArray[30]));
            BaseAttrPercent = int.Parse(dataArray[31]);
            SpecialAttrPercent = int.Parse(dataArray[32]);
            IsXuanJiEquip = dataArray[33].ToUpper().Equals("TRUE")?true:false;
            XuanJiChangeJob = int.Parse(dataArray[34]);
            CanRongLian = dataArray[35].ToUpper().Equals("TRUE")?true:false;
            XuanJiAttrIdList.Add(int.Parse(dataArray[36]));
            XuanJiAttrValueList.Add(int.Parse(dataArray[37]));
            XuanJiAttrIdList.Add(int.Parse(dataArray[38]));
            XuanJiAttrValueList.Add(int.Parse(dataArray[39]));
            XuanJiAttrIdList.Add(int.Parse(dataArray[40]));
            XuanJiAttrValueList.Add(int.Parse(dataArray[41]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion

    }
}
