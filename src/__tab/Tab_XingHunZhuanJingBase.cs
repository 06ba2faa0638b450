/*
 * Holds one row of a 25-column tab-separated table: scalar fields, three parallel unlock id/value
 * pairs, four description ids and four float description parameters. Load parses everything at
 * once, unless DataProvider.IsDelayLoad is set; then it keeps the raw text and parses only ID, and
 * Init later fills the rest from that text. Columns are read by fixed index, so the source table's
 * column order must match.
 */
using System.Collections.Generic;
using System.Globalization;
namespace Shark
{
    public class Tab_XingHunZhuanJingBase:IDataUnit
    {
        public int ID;// 技能ID 
        public string Name;// 名称 
        public string Icon;// 图标 
        public int SkillType;// 技能类型 
        public int MenPai;// 门派 
        public int Position;// 职业属性 
        public int MaxLevel;// 等级上限 
        public int UnLockType;// 解锁条件 
        public List<int> UnLockIdList = new List<int>();// 解锁条件1 
        public List<int> UnLockValueList = new List<int>();// 所需行星值1 
        public int PassiveSkillId;// 效果技能ID 
        public int ImpactId;// 效果BuffID 
        public int SkillId;// 主动技能ID 
        public List<int> StrDescIdList = new List<int>();// 描述 
        public List<float> DescParamList = new List<float>();// 参数 
        /// <summary>
        /// Raw row kept only by the delay path; it stays empty on the eager path and is cleared by
        /// Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True after an eager Load or after Init; false while a delay-loaded row has only its ID.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad){ 
			    // The parameter shadows the field, so this. is needed to store the row.
			    this.dataRow = dataRow;
                // ID is the text before the first tab. A row without a tab makes IndexOf return -1
                // and Substring throw ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // The string's first char is a tab, so this splits on tabs. Fewer than 25 columns
            // makes a later index throw IndexOutOfRangeException.
            string[] fields = dataRow.Split("\t"[0]);
            ID = int.Parse(fields[0]);
            Name = fields[1];
            Icon = fields[2];
            SkillType = int.Parse(fields[3]);
            MenPai = int.Parse(fields[4]);
            Position = int.Parse(fields[5]);
            MaxLevel = int.Parse(fields[6]);
            UnLockType = int.Parse(fields[7]);
            // Columns 8 to 13 alternate id and value, so UnLockIdList[i] pairs with
            // UnLockValueList[i]; for example, columns 10 and 11 land at index 1.
            UnLockIdList.Add(int.Parse(fields[8]));
            UnLockValueList.Add(int.Parse(fields[9]));
            UnLockIdList.Add(int.Parse(fields[10]));
            UnLockValueList.Add(int.Parse(fields[11]));
            UnLockIdList.Add(int.Parse(fields[12]));
            UnLockValueList.Add(int.Parse(fields[13]));
            PassiveSkillId = int.Parse(fields[14]);
            ImpactId = int.Parse(fields[15]);
            SkillId = int.Parse(fields[16]);
            // Description ids come from columns 17 to 20 and their parameters from columns 21 to
            // 24, so both lists take four entries in matching order.
            StrDescIdList.Add(int.Parse(fields[17]));
            StrDescIdList.Add(int.Parse(fields[18]));
            StrDescIdList.Add(int.Parse(fields[19]));
            StrDescIdList.Add(int.Parse(fields[20]));
            // InvariantCulture makes a value such as 1.5 parse the same whatever the machine's
            // locale; a comma decimal is not read as a fraction.
            DescParamList.Add(float.Parse(fields[21], CultureInfo.InvariantCulture));
            DescParamList.Add(float.Parse(fields[22], CultureInfo.InvariantCulture));
            DescParamList.Add(float.Parse(fields[23], CultureInfo.InvariantCulture));
            DescParamList.Add(float.Parse(fields[24], CultureInfo.InvariantCulture));
            mIsInit = true;
        }
        public int GetId() { return ID; }

	
        /// <summary>
        /// Completes a delay-loaded row from the stored text with the same column indices as Load,
        /// skipping column 0 since ID is already set. Add appends, so the lists reach their
        /// expected counts only on a first fill.
        /// </summary>
        private void Init()
        {
            string[] fields = dataRow.Split("\t"[0]);
            Name = fields[1];
            Icon = fields[2];
            SkillType = int.Parse(fields[3]);
            MenPai = int.Parse(fields[4]);
            Position = int.Parse(fields[5]);
            MaxLevel = int.Parse(fields[6]);
            UnLockType = int.Parse(fields[7]);
            UnLockIdList.Add(int.Parse(fields[8]));
            UnLockValueList.Add(int.Parse(fields[9]));
            UnLockIdList.Add(int.Parse(fields[10]));
            UnLockValueList.Add(int.Parse(fields[11]));
            UnLockIdList.Add(int.Parse(fields[12]));
            UnLockValueList.Add(int.Parse(fields[13]));
            PassiveSkillId = int.Parse(fields[14]);
            ImpactId = int.Parse(fields[15]);
            SkillId = int.Parse(fields[16]);
            StrDescIdList.Add(int.Parse(fields[17]));
            StrDescIdList.Add(int.Parse(fields[18]));
            StrDescIdList.Add(int.Parse(fields[19]));
            StrDescIdList.Add(int.Parse(fields[20]));
            DescParamList.Add(float.Parse(fields[21], CultureInfo.InvariantCulture));
            DescParamList.Add(float.Parse(fields[22], CultureInfo.InvariantCulture));
            DescParamList.Add(float.Parse(fields[23], CultureInfo.InvariantCulture));
            DescParamList.Add(float.Parse(fields[24], CultureInfo.InvariantCulture));
            mIsInit = true;
            // Clearing the stored row means the text is held only until its fields are parsed.
            dataRow = string.Empty;
        }
    }
}
