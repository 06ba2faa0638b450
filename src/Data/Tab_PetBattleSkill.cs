/*
 * Holds one row of five tab-separated columns: Id, a name, a passive skill ID, and an item ID with
 * its count. Load parses all five at once, or under DataProvider.IsDelayLoad stores the row and
 * parses only Id for the private Init to finish later.
 */
using System;

namespace Shark
{
    public class Tab_PetBattleSkill : IDataUnit
    {
		/// <summary>
		/// ID
		/// </summary>
        public int Id;
		/// <summary>
		/// 名称
		/// </summary>
        public string Name;
		/// <summary>
		/// 被动技能ID
		/// </summary>
        public int PassiveSkillId;
		/// <summary>
		/// 激活物品ID
		/// </summary>
        public int ItemId;
		/// <summary>
		/// 激活物品数量
		/// </summary>
        public int ItemCount;
        private string dataRow = string.Empty;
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
                // Fewer than five columns throw IndexOutOfRangeException; a blank numeric cell
                // throws FormatException.
                string[] strArr= dataRow.Split('\t');

                this.Id = int.Parse (strArr[0]);
                this.Name = strArr[1];
                this.PassiveSkillId = int.Parse (strArr[2]);
                this.ItemId = int.Parse (strArr[3]);
                this.ItemCount = int.Parse (strArr[4]);
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.Id;
        }

        private void Init()
        {
            // Reads the stored row, so a delayed Load must come first; columns 1 to 4 fill the
            // remaining fields.
            string[] strArr = dataRow.Split('\t');

            this.Name = strArr[1];
            this.PassiveSkillId = int.Parse (strArr[2]);
            this.ItemId = int.Parse (strArr[3]);
            this.ItemCount = int.Parse (strArr[4]);
            this.mIsInit = true;
            this.dataRow = string.Empty;
         }

        
    }
}
