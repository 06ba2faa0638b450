/*
 * Turns one tab-separated row into a record of a key, a name and a passive skill id. It parses all
 * of them at once or, under DataProvider.IsDelayLoad, reads only the key first and leaves the rest
 * to Init, which parses the kept row.
 */
using UnityEngine;


namespace Shark
{
    public class Tab_HunJiangJiBanSkill : IDataUnit
    {
        public int ID;                                          // 技能ID
        public string Name;                                          // 名称
        public int PassiveSkillID;                                          // 被动技能ID
        

        /// <summary>
        /// 开始载入数据
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab as the key; a row with no tab makes
                // Substring throw.
                ID = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] fields = dataRow.Split('\t');
                int index = 0;
                ID = int.Parse(fields[index++]);          // 技能ID
                Name = (fields[index++]);          // 名称
                // Only three columns are read; any further columns are ignored.
                PassiveSkillID = int.Parse(fields[index++]);          // 被动技能ID
                mIsInit = true;
            }
        }
        
        /// <summary>
        /// 返回记录的主键
        /// </summary>
        public int GetId()
        {
            return ID;
        }
        
    
        private	void Init()
        {
            string[] fields = dataRow.Split('\t');
            // Index 1 skips the key column.
            int index = 1;
            Name = (fields[index++]);          // 名称
            PassiveSkillID = int.Parse(fields[index++]);          // 被动技能ID
            mIsInit = true; 
            dataRow = string.Empty;                                                        
        }

        
        private string dataRow = string.Empty;	// 保存记录所在的行
        private bool mIsInit = false;	// 是否已经加载
    }

    public class Tab_HunJiangJiBanSkillProvider : DataInstance<Tab_HunJiangJiBanSkill>
    {
        
    }
}
