/*
 * Parses one tab-separated row of thirty-one columns into an advancement record. The record mixes
 * integers, strings, a flag, a list of ten description strings, two attribute type/value pairs and
 * a two-entry string list. When DataProvider.IsDelayLoad is set, Load keeps the raw row and reads
 * only the leading ID. Init later parses columns 1 to 30 from that row and then empties it.
 * Otherwise Load reads all columns at once. The field declaration order differs from the column
 * order, so the Load and Init bodies, not the field list, define the layout.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_AdvancedBase : IDataUnit
    {
        // 数据结构
        public int     ID;   // 主键ID
        /// <summary>
        /// Gets exactly ten entries per parse, from columns 8 to 17. They stay unparsed strings and
        /// are added whatever value AdvanceDescCount holds.
        /// </summary>
        public List<string> AdvancedDescIDList = new List<string>();   // 进阶描述id
        /// <summary>
        /// AddAttrTypeList[i] pairs with AddAttrList[i]; each parse adds two entries to each list,
        /// from columns 19/20 and 21/22.
        /// </summary>
        public List<int> AddAttrTypeList = new List<int>();   // 属性增加2
        public List<int> AddAttrList = new List<int>();   // 属性增加2
        public string  Name; //进阶职业名
        /// <summary>
        /// Two raw strings from columns 27 and 28; an empty cell becomes an empty string.
        /// </summary>
        public List<string> LevelSpList = new List<string>();
        public bool    IconSpecial; //头像是否特殊
        public int     IconTipsDictID; //头像tips提示自增ID
        public int     AdvancedLevel; //进阶级别
        public int     ItemID; //进阶道具
        public int     PayItem; //购买辅助物所需金额
        public int     AdvanceDescCount; //可进阶描述数量
        public int     LevelLimit; //等级ID限制
        public int     PowerLimit; //战力校验额外限制
        public string  Icon; //进阶图标
        public string  LableColor; //字样颜色
        public int     SectionID; //章节ID
        public int     Job; //职业配置
        public int     AdvLevel; //可进阶级数
        
        // 是否被延迟加载了
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        #region 通用接口实现
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab; a row with no tab makes Substring
                // throw.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
                
            //开始解析数据
            string[] items = dataRow.Split('\t');
            ID = int.Parse(items[0]);
            this.Name = items[1];
            // Any case of "true" gives true; all other text, including an empty cell, gives false.
            this.IconSpecial = items[2].ToUpper().Equals("TRUE")? true : false;
            this.IconTipsDictID = int.Parse(items[3]);
            this.AdvancedLevel = int.Parse(items[4]);
            this.ItemID = int.Parse(items[5]);
            this.PayItem = int.Parse(items[6]);
            this.AdvanceDescCount = int.Parse(items[7]);
            // Example: AdvancedDescIDList[0] is column 8 and AdvancedDescIDList[9] is column 17.
            // LevelLimit then follows at column 18, after the whole block.
            AdvancedDescIDList.Add(items[8]);
            AdvancedDescIDList.Add(items[9]);
            AdvancedDescIDList.Add(items[10]);
            AdvancedDescIDList.Add(items[11]);
            AdvancedDescIDList.Add(items[12]);
            AdvancedDescIDList.Add(items[13]);
            AdvancedDescIDList.Add(items[14]);
            AdvancedDescIDList.Add(items[15]);
            AdvancedDescIDList.Add(items[16]);
            AdvancedDescIDList.Add(items[17]);
            this.LevelLimit = int.Parse(items[18]);
            // For columns 19 to 22 holding 1, 200, 3 and 50, AddAttrTypeList becomes 1,3 and
            // AddAttrList becomes 200,50.
            AddAttrTypeList.Add(int.Parse(items[19]));
            AddAttrList.Add(int.Parse(items[20]));
            AddAttrTypeList.Add(int.Parse(items[21]));
            AddAttrList.Add(int.Parse(items[22]));
            this.PowerLimit = int.Parse(items[23]);
            this.Icon = items[24];
            this.LableColor = items[25];
            this.SectionID = int.Parse(items[26]);
            LevelSpList.Add(items[27]);
            LevelSpList.Add(items[28]);
            this.Job = int.Parse(items[29]);
            // AdvLevel at column 30 is the last read, so a row needs at least thirty-one columns
            // or this line throws IndexOutOfRangeException.
            this.AdvLevel = int.Parse(items[30]);
            mIsInit = true;
        }
        
        /// <summary>
        /// 获得ID
        /// </summary>
        public int GetId()
        {
            return ID;
        }
        
        /// <summary>
        /// 延迟初始化
        /// </summary>
        private void Init()
        {
            // Needs the row kept by the delayed Load; after a full Load, dataRow is empty, and
            // items[1] is out of range.
            string[] items = dataRow.Split('\t');
            this.Name = items[1];
            this.IconSpecial = items[2].ToUpper().Equals("TRUE")? true : false;
            this.IconTipsDictID = int.Parse(items[3]);
            this.AdvancedLevel = int.Parse(items[4]);
            this.ItemID = int.Parse(items[5]);
            this.PayItem = int.Parse(items[6]);
            this.AdvanceDescCount = int.Parse(items[7]);
            AdvancedDescIDList.Add(items[8]);
            AdvancedDescIDList.Add(items[9]);
            AdvancedDescIDList.Add(items[10]);
            AdvancedDescIDList.Add(items[11]);
            AdvancedDescIDList.Add(items[12]);
            AdvancedDescIDList.Add(items[13]);
            AdvancedDescIDList.Add(items[14]);
            AdvancedDescIDList.Add(items[15]);
            AdvancedDescIDList.Add(items[16]);
            AdvancedDescIDList.Add(items[17]);
            this.LevelLimit = int.Parse(items[18]);
            AddAttrTypeList.Add(int.Parse(items[19]));
            AddAttrList.Add(int.Parse(items[20]));
            AddAttrTypeList.Add(int.Parse(items[21]));
            AddAttrList.Add(int.Parse(items[22]));
            this.PowerLimit = int.Parse(items[23]);
            this.Icon = items[24];
            this.LableColor = items[25];
            this.SectionID = int.Parse(items[26]);
            LevelSpList.Add(items[27]);
            LevelSpList.Add(items[28]);
            this.Job = int.Parse(items[29]);
            this.AdvLevel = int.Parse(items[30]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
}
