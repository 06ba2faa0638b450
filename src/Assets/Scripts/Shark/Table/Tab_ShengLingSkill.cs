/*
 * Turns one tab-separated row of five columns into an ID, a passive skill ID, a skill level and
 * two text cells. Load parses all five unless DataProvider.IsDelayLoad is set. Then only the ID is
 * parsed, and Init later reads the other four from the stored row and empties it.
 */
using System;

namespace Shark
{
    #region Tab_ShengLingSkill
    /// <summary>
    /// Tab_ShengLingSkill
    /// </summary>
    public class Tab_ShengLingSkill:IDataUnit
    {
        public int ID;
        public int PassiveSkillId;
        public int SkillLevel;
        public string LockDesc;
        public string LevelUpDesc;
        #region private field

		private string dataRow = string.Empty;
		private bool mIsInit = false;
        #endregion private field

        public void Load(string dataRow)
        {
            if (!DataProvider.IsDelayLoad)
            {
                string[] strs = dataRow.Split('\t');
                ID = int.Parse(strs[0]);
                PassiveSkillId = int.Parse(strs[1]);
                SkillLevel = int.Parse(strs[2]);
                // The two text cells are stored as they appear with no parsing, so they never
                // throw; only columns 0 to 2 must be integers.
                LockDesc = strs[3];
                LevelUpDesc = strs[4];
                mIsInit = true;
            }
            else
            {
                this.dataRow = dataRow;
                // A row with no tab gives -1 here, and Substring throws.
                int indexOf = dataRow.IndexOf('\t');
                ID = int.Parse(dataRow.Substring(0, indexOf));
            }
        }
        
		public int GetId()
        {
            return ID;
        }
		
        #region private method
        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            PassiveSkillId = int.Parse(strs[1]);
            SkillLevel = int.Parse(strs[2]);
            LockDesc = strs[3];
            LevelUpDesc = strs[4];
            mIsInit = true;
            this.dataRow = string.Empty;
        }

        #endregion private method
	}
    #endregion Tab_ShengLingSkill

    #region Tab_ShengLingSkillProvider
    /// <summary>
    /// Tab_ShengLingSkill访问入口
    /// </summary>
    public class Tab_ShengLingSkillProvider : DataInstance<Tab_ShengLingSkill>
    {
    }
    #endregion Tab_ShengLingSkillProvider
}
