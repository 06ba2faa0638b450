/*
 * Turns one tab-separated row of 10 columns into a skill-upgrade record: key, base id, skill
 * level, two cost item pairs, two passive skill ids and a description. Load parses all columns at
 * once, or, under DataProvider.IsDelayLoad, keeps the row and reads only the key so that Init can
 * parse columns 1 onward later. Both paths walk the columns in the same order.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_HuanJingSkill : IDataUnit
    {
        public int ID;                                          // ID, 唯一
        public int HuanJingBaseId;                                          // 幻境ID
        public int HuanJingSkillLevel;                                          // 晋升等级
        public string SkillDes;                                          // 技能描述
        

        /// <summary>
        /// 开始载入数据
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text up to the first tab; a row with no tab makes Substring throw.
                ID = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] fields = dataRow.Split('\t');
                int index = 0;
                ID = int.Parse(fields[index++]);          // ID, 唯一
                HuanJingBaseId = int.Parse(fields[index++]);          // 幻境ID
                HuanJingSkillLevel = int.Parse(fields[index++]);          // 晋升等级
                // Columns 3 to 6 alternate item id and count, so CostItemIdList[i] pairs with
                // CostItemCountList[i].
                CostItemIdList.Add(int.Parse(fields[index ++]));
                CostItemCountList.Add(int.Parse(fields[index ++]));
                
                CostItemIdList.Add(int.Parse(fields[index ++]));
                CostItemCountList.Add(int.Parse(fields[index ++]));
                
                // Columns 7 and 8 both go into PassiveSkillIdList, which therefore holds two
                // entries after a full parse.
                PassiveSkillIdList.Add(int.Parse(fields[index ++]));
                PassiveSkillIdList.Add(int.Parse(fields[index ++]));
                // The description is the last column read, so any further columns are ignored; a
                // tab inside the description would split it, and only the part before that tab
                // would be kept.
                SkillDes = (fields[index++]);          // 技能描述
                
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
            // Starts at column 1 because Load already parsed the key.
            int index = 1;
            HuanJingBaseId = int.Parse(fields[index++]);          // 幻境ID
            HuanJingSkillLevel = int.Parse(fields[index++]);          // 晋升等级
            CostItemIdList.Add(int.Parse(fields[index ++]));
            CostItemCountList.Add(int.Parse(fields[index ++]));
            
            CostItemIdList.Add(int.Parse(fields[index ++]));
            CostItemCountList.Add(int.Parse(fields[index ++]));
            
            PassiveSkillIdList.Add(int.Parse(fields[index ++]));
            PassiveSkillIdList.Add(int.Parse(fields[index ++]));
            SkillDes = (fields[index++]);          // 技能描述
            
            mIsInit = true; 
            dataRow = string.Empty;                                                        
        }

        public List<int>			CostItemIdList = new List<int>();
        public List<int>			CostItemCountList = new List<int>();
        public List<int>			PassiveSkillIdList = new List<int>();
        
        private string dataRow = string.Empty;	// 保存记录所在的行
        private bool mIsInit = false;	// 是否已经加载
    }

    public class Tab_HuanJingSkillProvider : DataInstance<Tab_HuanJingSkill>
    {
        
    }
}
