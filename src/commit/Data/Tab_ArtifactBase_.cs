/*
 * Parses one tab-separated row of thirty-five columns into a record of mostly ids and display
 * strings. It also holds three floats, a long and three integer lists. With
 * DataProvider.IsDelayLoad set, Load stores the row and reads only the leading Id. Init later
 * parses columns 1 to 34 from the stored row and clears it. Otherwise Load parses every column at
 * once. Both paths read the same positions in the same order, so a layout change must be mirrored
 * in both.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Globalization;

namespace Shark
{
    public class Tab_ArtifactBase : IDataUnit
    {
        // 数据结构
        public int     Id;   // Id
        public string  Name; //名称
        public string  NameSprite; //名称图片
        public string  Title; //标题
        public string  SubTitle; //副标题
        public int     DescId; //描述
        public string  Getpath; //武器详情前往路径
        public string  GetpathName; //前往路径名
        public int     FakeobjID; //道具图标
        public string  Icon; //武器图标
        public int     Class; //武魂品质
        public int     Index; //武魂位置
        /// <summary>
        /// Two entries per parse, from columns 12 and 13.
        /// </summary>
        public List<int> PassiveSkillList = new List<int>();   //基础技能 影响属性
        public int     MissionID; //武魂生成任务ID
        public int     CopySceneID; //武魂所属副本ID
        public int     LevelLimit; //开启等级限制
        public int     AttributeLessId; //属性加成field
        public int     SceneGroupPointId; //场景武魂设置ID
        public float   Scale; //武魂缩放比
        public float   RotateY; //武魂旋转角度
        public float   OffsetY; //武魂生成偏移
        public int     SystemBroadCastId; //跑马灯广播表ID
        /// <summary>
        /// LevelAddPassiveSkillList[i] pairs with LevelConditionList[i]; the two lists are filled
        /// together from columns 23 to 30, four entries each.
        /// </summary>
        public List<int> LevelAddPassiveSkillList = new List<int>();
        public List<int> LevelConditionList = new List<int>();
        public int     DropBoxId; //死亡掉落盒子ID
        public int     LevelUpType; //武魂升级类型
        public long    GetExp; //死亡可获经验
        public int     StrDescId; //来源描述
        
        // 是否被延迟加载了
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        #region 通用接口实现
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the digits before the first tab are parsed here; a row with no tab makes
                // IndexOf return -1 and Substring throw.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
                
            //开始解析数据
            string[] items = dataRow.Split('\t');
            Id = int.Parse(items[0]);
            // String columns are copied raw, so an empty cell becomes an empty string, never null.
            this.Name = items[1];
            this.NameSprite = items[2];
            this.Title = items[3];
            this.SubTitle = items[4];
            this.DescId = int.Parse(items[5]);
            this.Getpath = items[6];
            this.GetpathName = items[7];
            this.FakeobjID = int.Parse(items[8]);
            this.Icon = items[9];
            this.Class = int.Parse(items[10]);
            this.Index = int.Parse(items[11]);
            PassiveSkillList.Add(int.Parse(items[12]));
            PassiveSkillList.Add(int.Parse(items[13]));
            this.MissionID = int.Parse(items[14]);
            this.CopySceneID = int.Parse(items[15]);
            this.LevelLimit = int.Parse(items[16]);
            this.AttributeLessId = int.Parse(items[17]);
            this.SceneGroupPointId = int.Parse(items[18]);
            // InvariantCulture reads a dot as the decimal point regardless of device locale, so
            // "1.25" always gives 1.25 for Scale, RotateY and OffsetY.
            this.Scale = float.Parse(items[19], CultureInfo.InvariantCulture);
            this.RotateY = float.Parse(items[20], CultureInfo.InvariantCulture);
            this.OffsetY = float.Parse(items[21], CultureInfo.InvariantCulture);
            this.SystemBroadCastId = int.Parse(items[22]);
            // Columns alternate skill and condition. For columns 23 to 30 holding 7001, 10, 7002,
            // 20, 0, 0, 0, 0, LevelAddPassiveSkillList becomes 7001,7002,0,0 and
            // LevelConditionList becomes 10,20,0,0.
            LevelAddPassiveSkillList.Add(int.Parse(items[23]));
            LevelConditionList.Add(int.Parse(items[24]));
            LevelAddPassiveSkillList.Add(int.Parse(items[25]));
            LevelConditionList.Add(int.Parse(items[26]));
            LevelAddPassiveSkillList.Add(int.Parse(items[27]));
            LevelConditionList.Add(int.Parse(items[28]));
            LevelAddPassiveSkillList.Add(int.Parse(items[29]));
            LevelConditionList.Add(int.Parse(items[30]));
            this.DropBoxId = int.Parse(items[31]);
            this.LevelUpType = int.Parse(items[32]);
            // Parsed as long, so values above int.MaxValue (2147483647) fit; text that is not an
            // integer still throws FormatException.
            this.GetExp = long.Parse(items[33]);
            // StrDescId at column 34 is the last column read; a shorter row throws
            // IndexOutOfRangeException, and extra columns are ignored.
            this.StrDescId = int.Parse(items[34]);
            mIsInit = true;
        }
        
        /// <summary>
        /// 获得ID
        /// </summary>
        public int GetId()
        {
            return Id;
        }
        
        /// <summary>
        /// 延迟初始化
        /// </summary>
        private void Init()
        {
            // Works only after the delayed Load stored the row; after a full Load, dataRow is
            // empty, so Split returns one element and items[1] throws.
            string[] items = dataRow.Split('\t');
            this.Name = items[1];
            this.NameSprite = items[2];
            this.Title = items[3];
            this.SubTitle = items[4];
            this.DescId = int.Parse(items[5]);
            this.Getpath = items[6];
            this.GetpathName = items[7];
            this.FakeobjID = int.Parse(items[8]);
            this.Icon = items[9];
            this.Class = int.Parse(items[10]);
            this.Index = int.Parse(items[11]);
            PassiveSkillList.Add(int.Parse(items[12]));
            PassiveSkillList.Add(int.Parse(items[13]));
            this.MissionID = int.Parse(items[14]);
            this.CopySceneID = int.Parse(items[15]);
            this.LevelLimit = int.Parse(items[16]);
            this.AttributeLessId = int.Parse(items[17]);
            this.SceneGroupPointId = int.Parse(items[18]);
            this.Scale = float.Parse(items[19], CultureInfo.InvariantCulture);
            this.RotateY = float.Parse(items[20], CultureInfo.InvariantCulture);
            this.OffsetY = float.Parse(items[21], CultureInfo.InvariantCulture);
            this.SystemBroadCastId = int.Parse(items[22]);
            LevelAddPassiveSkillList.Add(int.Parse(items[23]));
            LevelConditionList.Add(int.Parse(items[24]));
            LevelAddPassiveSkillList.Add(int.Parse(items[25]));
            LevelConditionList.Add(int.Parse(items[26]));
            LevelAddPassiveSkillList.Add(int.Parse(items[27]));
            LevelConditionList.Add(int.Parse(items[28]));
            LevelAddPassiveSkillList.Add(int.Parse(items[29]));
            LevelConditionList.Add(int.Parse(items[30]));
            this.DropBoxId = int.Parse(items[31]);
            this.LevelUpType = int.Parse(items[32]);
            this.GetExp = long.Parse(items[33]);
            this.StrDescId = int.Parse(items[34]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
}
