/*
 * Turns one tab-separated row of four integer columns into an ID, a passive skill ID, a level and
 * a description ID. With DataProvider.IsDelayLoad off, Load parses all four. With it on, Load
 * keeps the row and parses only the ID, and Init later fills the other three and empties the kept
 * row.
 */
using System;

namespace Shark
{
    #region Tab_ShenShouSkill
    /// <summary>
    /// Tab_ShenShouSkill
    /// </summary>
    public class Tab_ShenShouSkill:IDataUnit
    {
        public int ID;
        public int PassiveSkillId;
        public int Level;
        public int SkillDescId;
        #region private field

		private string dataRow = string.Empty;
		private bool mIsInit = false;
        #endregion private field

        public void Load(string dataRow)
        {
            if (!DataProvider.IsDelayLoad)
            {
                // Needs at least four cells, each a valid integer, or the index or Parse throws;
                // extra cells are ignored.
                string[] strs = dataRow.Split('\t');
                ID = int.Parse(strs[0]);
                PassiveSkillId = int.Parse(strs[1]);
                Level = int.Parse(strs[2]);
                SkillDescId = int.Parse(strs[3]);
                mIsInit = true;
            }
            else
            {
                this.dataRow = dataRow;
                int indexOf = dataRow.IndexOf('\t');
                ID = int.Parse(dataRow.Substring(0, indexOf));
            }
        }
        
		public int GetId()
        {
            return ID;
        }
		
        #region private method
        /// <summary>
        /// Only columns 1 to 3 are read here, because ID is already set.
        /// </summary>
        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            PassiveSkillId = int.Parse(strs[1]);
            Level = int.Parse(strs[2]);
            SkillDescId = int.Parse(strs[3]);
            mIsInit = true;
            this.dataRow = string.Empty;
        }

        #endregion private method
	}
    #endregion Tab_ShenShouSkill

    #region Tab_ShenShouSkillProvider
    /// <summary>
    /// Tab_ShenShouSkill访问入口
    /// </summary>
    public class Tab_ShenShouSkillProvider : DataInstance<Tab_ShenShouSkill>
    {
    }
    #endregion Tab_ShenShouSkillProvider
}
