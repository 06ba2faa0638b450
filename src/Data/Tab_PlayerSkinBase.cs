/*
 * Holds one skin row of 18 tab-separated columns: name, sort order, occupation and sex limits,
 * equip slot, model, four part color IDs, a part count, unlock rules, a flag, avatar experience
 * and expiry days. Load parses every column at once, or under DataProvider.IsDelayLoad stores the
 * row and parses only ID. The private Init then parses the rest from the stored text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_PlayerSkinBase : IDataUnit
    {
		/// <summary>
		/// ID
		/// </summary>
        public int ID;
		/// <summary>
		/// 名称
		/// </summary>
        public string Name;
		/// <summary>
		/// 排序号
		/// </summary>
        public int Sort;
		/// <summary>
		/// 职业限制
		/// </summary>
        public int OccupationLimit;
		/// <summary>
		/// 性别限制
		/// </summary>
        public int SexLimit;
		/// <summary>
		/// 装备位置
		/// </summary>
        public int EquipType;
		/// <summary>
		/// 模型ID
		/// </summary>
        public int ModelID;
		/// <summary>
		/// 部件色相
		/// </summary>
        public List<int> PartColorIDList = new List<int> ();
		/// <summary>
		/// 部件数量
		/// </summary>
        public int PartsNumber;
		/// <summary>
		/// 解锁类型
		/// </summary>
        public int LimitType;
		/// <summary>
		/// 解锁参数
		/// </summary>
        public int LimitValue;
		/// <summary>
		/// 解锁物品
		/// </summary>
        public int UnLockItemId;
		/// <summary>
		/// 禁止多部位拆分取下
		/// </summary>
        public bool EquipOnGet;
		/// <summary>
		/// 头像框经验
		/// </summary>
        public int AvatarExp;
		/// <summary>
		/// 时限（天）
		/// </summary>
        public int ExpireDays;
        /// <summary>
        /// Raw row, kept only in delay mode; Init parses it and then clears it.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once all columns are parsed; false after a delayed Load until Init runs.
        /// </summary>
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                 this.dataRow = dataRow;
                 // ID is the text before the first tab; a row without a tab makes Substring throw.
                 this.ID = int.Parse(dataRow.Substring (0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs columns 0 to 17; fewer throw IndexOutOfRangeException, and a blank numeric
                // cell throws FormatException.
                string[] strArr= dataRow.Split('\t');

                this.ID = int.Parse (strArr[0]);
                this.Name = strArr[1];
                this.Sort = int.Parse (strArr[2]);
                this.OccupationLimit = int.Parse (strArr[3]);
                this.SexLimit = int.Parse (strArr[4]);
                this.EquipType = int.Parse (strArr[5]);
                this.ModelID = int.Parse (strArr[6]);
                // Always adds four entries, from columns 7 to 10. PartsNumber at column 11 is read
                // separately and does not limit how many entries are added.
                this.PartColorIDList.Add( int.Parse (strArr[7]));
                this.PartColorIDList.Add( int.Parse (strArr[8]));
                this.PartColorIDList.Add( int.Parse (strArr[9]));
                this.PartColorIDList.Add( int.Parse (strArr[10]));
                this.PartsNumber = int.Parse (strArr[11]);
                this.LimitType = int.Parse (strArr[12]);
                this.LimitValue = int.Parse (strArr[13]);
                this.UnLockItemId = int.Parse (strArr[14]);
                // True only for "true" in any casing; anything else, including an empty cell,
                // gives false.
                this.EquipOnGet = (strArr[15].ToUpper().Equals("TRUE") ? (true) : (false));
                this.AvatarExp = int.Parse (strArr[16]);
                this.ExpireDays = int.Parse (strArr[17]);
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.ID;
        }

        private void Init()
        {
            // Reads the row stored by a delayed Load; on an empty dataRow, index 1 throws. ID was
            // already set by Load.
            string[] strArr = dataRow.Split('\t');

            this.Name = strArr[1];
            this.Sort = int.Parse (strArr[2]);
            this.OccupationLimit = int.Parse (strArr[3]);
            this.SexLimit = int.Parse (strArr[4]);
            this.EquipType = int.Parse (strArr[5]);
            this.ModelID = int.Parse (strArr[6]);
            this.PartColorIDList.Add( int.Parse (strArr[7]));
            this.PartColorIDList.Add( int.Parse (strArr[8]));
            this.PartColorIDList.Add( int.Parse (strArr[9]));
            this.PartColorIDList.Add( int.Parse (strArr[10]));
            this.PartsNumber = int.Parse (strArr[11]);
            this.LimitType = int.Parse (strArr[12]);
            this.LimitValue = int.Parse (strArr[13]);
            this.UnLockItemId = int.Parse (strArr[14]);
            this.EquipOnGet = (strArr[15].ToUpper().Equals("TRUE") ? (true) : (false));
            this.AvatarExp = int.Parse (strArr[16]);
            this.ExpireDays = int.Parse (strArr[17]);
            this.mIsInit = true;
            // Drops the stored text once every field holds its value.
            this.dataRow = string.Empty;
         }

        
    }
}
