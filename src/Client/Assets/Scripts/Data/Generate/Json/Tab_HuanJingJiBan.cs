/*
 * Turns one tab-separated row of 31 columns into a bond record: a key, group, level, passive skill
 * id, three text fields, two cost item pairs and five requirement groups of four numbers each.
 * When DataProvider.IsDelayLoad is set, Load keeps the raw row and parses only the key, and Init
 * later reads columns 1 onward from that kept row. Otherwise Load parses everything immediately.
 * Both paths walk the columns in the same order with a running index, so a column added to the
 * table must be added to both.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_HuanJingJiBan : IDataUnit
    {
        public int Id;                                          // ID, 唯一
        public int Group;                                          
        public int HuanJingJiBanLv;                                          // 幻境羁绊等级
        public int PassiveSkillId;                                          // 羁绊技能id
        public string SkillTitle;                                          // 技能羁绊标题
        public string SkillInfo;                                          // 技能介绍
        public string RequireInfo;                                          // 激活条件描述
        

        /// <summary>
        /// 开始载入数据
        /// </summary>
        public void Load(string dataRow)
        {
            // In delayed mode every field except Id, and every list, keeps its default until Init
            // runs.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row starting with 12 and a tab parses Id as 12; a non-numeric or empty first
                // column makes int.Parse throw.
                Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] fields = dataRow.Split('\t');
                int index = 0;
                Id = int.Parse(fields[index++]);          // ID, 唯一
                Group = int.Parse(fields[index++]);          
                HuanJingJiBanLv = int.Parse(fields[index++]);          // 幻境羁绊等级
                PassiveSkillId = int.Parse(fields[index++]);          // 羁绊技能id
                // Text columns are stored as they are; an empty column between two tabs becomes an
                // empty string, not null.
                SkillTitle = (fields[index++]);          // 技能羁绊标题
                SkillInfo = (fields[index++]);          // 技能介绍
                RequireInfo = (fields[index++]);          // 激活条件描述
                // Columns 7 to 10 hold two item id and count pairs, so CostItemIdList[i] goes with
                // CostItemCountList[i].
                CostItemIdList.Add(int.Parse(fields[index ++]));
                CostItemCountList.Add(int.Parse(fields[index ++]));
                
                CostItemIdList.Add(int.Parse(fields[index ++]));
                CostItemCountList.Add(int.Parse(fields[index ++]));
                
                // Five groups of four follow from column 11, with group k starting at column 11 +
                // 4k. The third group (k = 2) reads base id, level, skill level and equip star
                // from columns 19 to 22.
                HuanJingBaseIdList.Add(int.Parse(fields[index ++]));
                HuanJingLevelList.Add(int.Parse(fields[index ++]));
                HuanJingSkillLevelList.Add(int.Parse(fields[index ++]));
                HuanJingEquipStarList.Add(int.Parse(fields[index ++]));
                
                HuanJingBaseIdList.Add(int.Parse(fields[index ++]));
                HuanJingLevelList.Add(int.Parse(fields[index ++]));
                HuanJingSkillLevelList.Add(int.Parse(fields[index ++]));
                HuanJingEquipStarList.Add(int.Parse(fields[index ++]));
                
                HuanJingBaseIdList.Add(int.Parse(fields[index ++]));
                HuanJingLevelList.Add(int.Parse(fields[index ++]));
                HuanJingSkillLevelList.Add(int.Parse(fields[index ++]));
                HuanJingEquipStarList.Add(int.Parse(fields[index ++]));
                
                HuanJingBaseIdList.Add(int.Parse(fields[index ++]));
                HuanJingLevelList.Add(int.Parse(fields[index ++]));
                HuanJingSkillLevelList.Add(int.Parse(fields[index ++]));
                HuanJingEquipStarList.Add(int.Parse(fields[index ++]));
                
                HuanJingBaseIdList.Add(int.Parse(fields[index ++]));
                HuanJingLevelList.Add(int.Parse(fields[index ++]));
                HuanJingSkillLevelList.Add(int.Parse(fields[index ++]));
                HuanJingEquipStarList.Add(int.Parse(fields[index ++]));
                
                // A row with fewer than 31 columns stops with an index error before this line;
                // extra trailing columns are ignored.
                mIsInit = true;
            }
        }
        
        /// <summary>
        /// 返回记录的主键
        /// </summary>
        public int GetId()
        {
            return Id;
        }
        
    
        private	void Init()
        {
            string[] fields = dataRow.Split('\t');
            // Index starts at 1 because Load already parsed the key from column 0.
            int index = 1;
            Group = int.Parse(fields[index++]);          
            HuanJingJiBanLv = int.Parse(fields[index++]);          // 幻境羁绊等级
            PassiveSkillId = int.Parse(fields[index++]);          // 羁绊技能id
            SkillTitle = (fields[index++]);          // 技能羁绊标题
            SkillInfo = (fields[index++]);          // 技能介绍
            RequireInfo = (fields[index++]);          // 激活条件描述
            CostItemIdList.Add(int.Parse(fields[index ++]));
            CostItemCountList.Add(int.Parse(fields[index ++]));
            
            CostItemIdList.Add(int.Parse(fields[index ++]));
            CostItemCountList.Add(int.Parse(fields[index ++]));
            
            HuanJingBaseIdList.Add(int.Parse(fields[index ++]));
            HuanJingLevelList.Add(int.Parse(fields[index ++]));
            HuanJingSkillLevelList.Add(int.Parse(fields[index ++]));
            HuanJingEquipStarList.Add(int.Parse(fields[index ++]));
            
            HuanJingBaseIdList.Add(int.Parse(fields[index ++]));
            HuanJingLevelList.Add(int.Parse(fields[index ++]));
            HuanJingSkillLevelList.Add(int.Parse(fields[index ++]));
            HuanJingEquipStarList.Add(int.Parse(fields[index ++]));
            
            HuanJingBaseIdList.Add(int.Parse(fields[index ++]));
            HuanJingLevelList.Add(int.Parse(fields[index ++]));
            HuanJingSkillLevelList.Add(int.Parse(fields[index ++]));
            HuanJingEquipStarList.Add(int.Parse(fields[index ++]));
            
            HuanJingBaseIdList.Add(int.Parse(fields[index ++]));
            HuanJingLevelList.Add(int.Parse(fields[index ++]));
            HuanJingSkillLevelList.Add(int.Parse(fields[index ++]));
            HuanJingEquipStarList.Add(int.Parse(fields[index ++]));
            
            HuanJingBaseIdList.Add(int.Parse(fields[index ++]));
            HuanJingLevelList.Add(int.Parse(fields[index ++]));
            HuanJingSkillLevelList.Add(int.Parse(fields[index ++]));
            HuanJingEquipStarList.Add(int.Parse(fields[index ++]));
            
            mIsInit = true; 
            // The kept row is emptied once parsed, so the row text is held only until Init has
            // read it.
            dataRow = string.Empty;                                                        
        }

        /// <summary>
        /// Parallel lists: each gets one entry per cost pair, two each after a full parse.
        /// </summary>
        public List<int>			CostItemIdList = new List<int>();
        public List<int>			CostItemCountList = new List<int>();
        
        /// <summary>
        /// These four lists grow together, one entry per requirement group, so index i in each
        /// describes the same group; a full parse leaves five entries in each.
        /// </summary>
        public List<int>			HuanJingBaseIdList = new List<int>();
        public List<int>			HuanJingLevelList = new List<int>();
        public List<int>			HuanJingSkillLevelList = new List<int>();
        public List<int>			HuanJingEquipStarList = new List<int>();
        
        private string dataRow = string.Empty;	// 保存记录所在的行
        private bool mIsInit = false;	// 是否已经加载
    }

    public class Tab_HuanJingJiBanProvider : DataInstance<Tab_HuanJingJiBan>
    {
        
    }
}
