/*
 * Holds one pet row from a tab-separated table: level cap, step, sprite name, experience, a float
 * speed, item and money settings, and ten attribute triples spread over three parallel lists. Load
 * parses everything immediately, or under DataProvider.IsDelayLoad keeps the raw row and parses
 * only Id. The private Init then fills the remaining fields from that stored text. After either
 * full parse, AttrIdList, AttrValueList and AttrValueIncList each hold ten entries, so one index
 * addresses one attribute across all three lists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
    public class Tab_PetBase : IDataUnit
    {
		/// <summary>
		/// 宠物ID
		/// </summary>
        public int Id;
		/// <summary>
		/// 升级上限
		/// </summary>
        public int MaxLevel;
		/// <summary>
		/// 阶数
		/// </summary>
        public int Step;
		/// <summary>
		/// 阶数图标
		/// </summary>
        public string StepSprite;
		/// <summary>
		/// 升级所需职业经验
		/// </summary>
        public int Exp;
		/// <summary>
		/// 极速疾跑（单位：秒）
		/// </summary>
        public float Speed;
		/// <summary>
		/// 培养物品
		/// </summary>
        public int ItemID;
		/// <summary>
		/// 货币
		/// </summary>
        public int MoneyType;
		/// <summary>
		/// 快速培养消耗
		/// </summary>
        public int QuickItemCount;
		/// <summary>
		/// 属性ID1
		/// </summary>
        public List<int> AttrIdList = new List<int> ();
		/// <summary>
		/// 属性值1
		/// </summary>
        public List<int> AttrValueList = new List<int> ();
		/// <summary>
		/// 属性增加值1
		/// </summary>
        public List<int> AttrValueIncList = new List<int> ();
        /// <summary>
        /// Raw row, kept only in delay mode for Init to parse later; Init empties it when done.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Set once all fields are parsed; stays false after a delayed Load until Init has run.
        /// </summary>
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                 this.dataRow = dataRow;
                 // Id is the text before the first tab, e.g. "7\t..." gives 7. A row without a tab
                 // makes Substring throw.
                 this.Id = int.Parse(dataRow.Substring (0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least 39 columns (0 to 38). A missing column throws
                // IndexOutOfRangeException and a blank numeric cell throws FormatException.
                string[] strArr= dataRow.Split('\t');

                this.Id = int.Parse (strArr[0]);
                this.MaxLevel = int.Parse (strArr[1]);
                this.Step = int.Parse (strArr[2]);
                this.StepSprite = strArr[3];
                this.Exp = int.Parse (strArr[4]);
                // Speed is parsed with the invariant culture, so "1.5" reads as 1.5 even where the
                // device locale uses a comma decimal separator. The int fields are parsed with the
                // current culture.
                this.Speed = float.Parse (strArr[5], CultureInfo.InvariantCulture);
                this.ItemID = int.Parse (strArr[6]);
                this.MoneyType = int.Parse (strArr[7]);
                this.QuickItemCount = int.Parse (strArr[8]);
                // Attributes are stored as interleaved triples: entry i of the three lists comes
                // from columns 9 + 3i, 10 + 3i and 11 + 3i. For example, i = 2 reads columns 15,
                // 16 and 17, and i = 9 reads 36, 37 and 38.
                this.AttrIdList.Add( int.Parse (strArr[9]));
                this.AttrValueList.Add( int.Parse (strArr[10]));
                this.AttrValueIncList.Add( int.Parse (strArr[11]));
                this.AttrIdList.Add( int.Parse (strArr[12]));
                this.AttrValueList.Add( int.Parse (strArr[13]));
                this.AttrValueIncList.Add( int.Parse (strArr[14]));
                this.AttrIdList.Add( int.Parse (strArr[15]));
                this.AttrValueList.Add( int.Parse (strArr[16]));
                this.AttrValueIncList.Add( int.Parse (strArr[17]));
                this.AttrIdList.Add( int.Parse (strArr[18]));
                this.AttrValueList.Add( int.Parse (strArr[19]));
                this.AttrValueIncList.Add( int.Parse (strArr[20]));
                this.AttrIdList.Add( int.Parse (strArr[21]));
                this.AttrValueList.Add( int.Parse (strArr[22]));
                this.AttrValueIncList.Add( int.Parse (strArr[23]));
                this.AttrIdList.Add( int.Parse (strArr[24]));
                this.AttrValueList.Add( int.Parse (strArr[25]));
                this.AttrValueIncList.Add( int.Parse (strArr[26]));
                this.AttrIdList.Add( int.Parse (strArr[27]));
                this.AttrValueList.Add( int.Parse (strArr[28]));
                this.AttrValueIncList.Add( int.Parse (strArr[29]));
                this.AttrIdList.Add( int.Parse (strArr[30]));
                this.AttrValueList.Add( int.Parse (strArr[31]));
                this.AttrValueIncList.Add( int.Parse (strArr[32]));
                this.AttrIdList.Add( int.Parse (strArr[33]));
                this.AttrValueList.Add( int.Parse (strArr[34]));
                this.AttrValueIncList.Add( int.Parse (strArr[35]));
                this.AttrIdList.Add( int.Parse (strArr[36]));
                this.AttrValueList.Add( int.Parse (strArr[37]));
                this.AttrValueIncList.Add( int.Parse (strArr[38]));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.Id;
        }

        private void Init()
        {
            // Reads the row stored by a delayed Load. With an empty dataRow, Split returns a
            // single element and index 1 throws.
            string[] strArr = dataRow.Split('\t');

            // Starts at column 1 because Load already set Id in delay mode.
            this.MaxLevel = int.Parse (strArr[1]);
            this.Step = int.Parse (strArr[2]);
            this.StepSprite = strArr[3];
            this.Exp = int.Parse (strArr[4]);
            this.Speed = float.Parse (strArr[5], CultureInfo.InvariantCulture);
            this.ItemID = int.Parse (strArr[6]);
            this.MoneyType = int.Parse (strArr[7]);
            this.QuickItemCount = int.Parse (strArr[8]);
            // Uses the same triple order as the eager branch of Load; the two must stay identical
            // or delayed and eager rows would hold different values.
            this.AttrIdList.Add( int.Parse (strArr[9]));
            this.AttrValueList.Add( int.Parse (strArr[10]));
            this.AttrValueIncList.Add( int.Parse (strArr[11]));
            this.AttrIdList.Add( int.Parse (strArr[12]));
            this.AttrValueList.Add( int.Parse (strArr[13]));
            this.AttrValueIncList.Add( int.Parse (strArr[14]));
            this.AttrIdList.Add( int.Parse (strArr[15]));
            this.AttrValueList.Add( int.Parse (strArr[16]));
            this.AttrValueIncList.Add( int.Parse (strArr[17]));
            this.AttrIdList.Add( int.Parse (strArr[18]));
            this.AttrValueList.Add( int.Parse (strArr[19]));
            this.AttrValueIncList.Add( int.Parse (strArr[20]));
            this.AttrIdList.Add( int.Parse (strArr[21]));
            this.AttrValueList.Add( int.Parse (strArr[22]));
            this.AttrValueIncList.Add( int.Parse (strArr[23]));
            this.AttrIdList.Add( int.Parse (strArr[24]));
            this.AttrValueList.Add( int.Parse (strArr[25]));
            this.AttrValueIncList.Add( int.Parse (strArr[26]));
            this.AttrIdList.Add( int.Parse (strArr[27]));
            this.AttrValueList.Add( int.Parse (strArr[28]));
            this.AttrValueIncList.Add( int.Parse (strArr[29]));
            this.AttrIdList.Add( int.Parse (strArr[30]));
            this.AttrValueList.Add( int.Parse (strArr[31]));
            this.AttrValueIncList.Add( int.Parse (strArr[32]));
            this.AttrIdList.Add( int.Parse (strArr[33]));
            this.AttrValueList.Add( int.Parse (strArr[34]));
            this.AttrValueIncList.Add( int.Parse (strArr[35]));
            this.AttrIdList.Add( int.Parse (strArr[36]));
            this.AttrValueList.Add( int.Parse (strArr[37]));
            this.AttrValueIncList.Add( int.Parse (strArr[38]));
            this.mIsInit = true;
            // Drops the stored text now that every field holds its parsed value.
            this.dataRow = string.Empty;
         }

        
    }
}
