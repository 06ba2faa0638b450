/*
 * Holds one row of eleven tab-separated columns: Id, a role identifier kept as text, a level and
 * eight integer stats. Load parses all of them at once, or with DataProvider.IsDelayLoad set
 * stores the row and parses only Id. The private Init then parses columns 1 to 10 from that stored
 * text.
 */
using System;

namespace Shark
{
    public class Tab_PlayerLevelAttr : IDataUnit
    {
		/// <summary>
		/// ID
		/// </summary>
        public int Id;
		/// <summary>
		/// 角色类型
		/// </summary>
        public string RoleID;
		/// <summary>
		/// 玩家等级
		/// </summary>
        public int level;
		/// <summary>
		/// 血量上限
		/// </summary>
        public int MaxHP;
		/// <summary>
		/// 物攻
		/// </summary>
        public int PAttack;
		/// <summary>
		/// 法攻
		/// </summary>
        public int MAttack;
		/// <summary>
		/// 物防/法防
		/// </summary>
        public int PMDefense;
		/// <summary>
		/// 命中值
		/// </summary>
        public int Hit;
		/// <summary>
		/// 闪避
		/// </summary>
        public int Dodge;
		/// <summary>
		/// 暴击值
		/// </summary>
        public int Critical;
		/// <summary>
		/// 精力
		/// </summary>
        public int MaxVitality;
        /// <summary>
        /// Raw row, kept only in delay mode; Init parses it and then empties it.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True after a full parse; false after a delayed Load until Init runs.
        /// </summary>
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                 this.dataRow = dataRow;
                 // Id is the text before the first tab; a row without a tab makes Substring throw.
                 this.Id = int.Parse(dataRow.Substring (0, dataRow.IndexOf('\t')));
            }
            else
            {
                // A row with fewer than 11 columns throws IndexOutOfRangeException; a blank number
                // cell throws FormatException.
                string[] strArr= dataRow.Split('\t');

                this.Id = int.Parse (strArr[0]);
                // RoleID is copied as text, not parsed, so any cell value is accepted here.
                this.RoleID = strArr[1];
                this.level = int.Parse (strArr[2]);
                this.MaxHP = int.Parse (strArr[3]);
                this.PAttack = int.Parse (strArr[4]);
                this.MAttack = int.Parse (strArr[5]);
                this.PMDefense = int.Parse (strArr[6]);
                this.Hit = int.Parse (strArr[7]);
                this.Dodge = int.Parse (strArr[8]);
                this.Critical = int.Parse (strArr[9]);
                this.MaxVitality = int.Parse (strArr[10]);
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.Id;
        }

        private void Init()
        {
            // Needs the row stored by a delayed Load; an empty dataRow splits into one element and
            // index 1 throws.
            string[] strArr = dataRow.Split('\t');

            this.RoleID = strArr[1];
            this.level = int.Parse (strArr[2]);
            this.MaxHP = int.Parse (strArr[3]);
            this.PAttack = int.Parse (strArr[4]);
            this.MAttack = int.Parse (strArr[5]);
            this.PMDefense = int.Parse (strArr[6]);
            this.Hit = int.Parse (strArr[7]);
            this.Dodge = int.Parse (strArr[8]);
            this.Critical = int.Parse (strArr[9]);
            this.MaxVitality = int.Parse (strArr[10]);
            this.mIsInit = true;
            this.dataRow = string.Empty;
         }

        
    }
}
