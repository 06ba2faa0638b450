/*
 * Holds one color row of seven integer columns: ID, an RGB value, an item cost with its count, an
 * unlock type and value, and avatar experience. Load parses the row at once or, under
 * DataProvider.IsDelayLoad, stores it and parses only ID for the private Init to finish.
 */
using System;

namespace Shark
{
    public class Tab_PlayerSkinColor : IDataUnit
    {
		/// <summary>
		/// ID
		/// </summary>
        public int ID;
		/// <summary>
		/// RGB
		/// </summary>
        public int RGB;
		/// <summary>
		/// 消耗物品ID
		/// </summary>
        public int CostItemID;
		/// <summary>
		/// 消耗物品数量
		/// </summary>
        public int CostNum;
		/// <summary>
		/// 解锁类型
		/// </summary>
        public int LimitType;
		/// <summary>
		/// 解锁参数
		/// </summary>
        public int LimitValue;
		/// <summary>
		/// 购入后头像框经验
		/// </summary>
        public int AvatarExp;
        private string dataRow = string.Empty;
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
                string[] strArr= dataRow.Split('\t');

                this.ID = int.Parse (strArr[0]);
                // RGB goes through int.Parse with its default style, so the cell must be a decimal
                // integer; hex digits such as "FF" throw FormatException.
                this.RGB = int.Parse (strArr[1]);
                this.CostItemID = int.Parse (strArr[2]);
                this.CostNum = int.Parse (strArr[3]);
                this.LimitType = int.Parse (strArr[4]);
                this.LimitValue = int.Parse (strArr[5]);
                this.AvatarExp = int.Parse (strArr[6]);
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.ID;
        }

        private void Init()
        {
            // Needs the row stored by a delayed Load; on an empty dataRow, index 1 throws.
            string[] strArr = dataRow.Split('\t');

            this.RGB = int.Parse (strArr[1]);
            this.CostItemID = int.Parse (strArr[2]);
            this.CostNum = int.Parse (strArr[3]);
            this.LimitType = int.Parse (strArr[4]);
            this.LimitValue = int.Parse (strArr[5]);
            this.AvatarExp = int.Parse (strArr[6]);
            this.mIsInit = true;
            // Clears the stored text once the six values are parsed.
            this.dataRow = string.Empty;
         }

        
    }
}
