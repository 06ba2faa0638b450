/*
 * Turns one tab-separated row of 18 columns into an ID, a name, an icon, three attribute ID/value
 * pairs, five equipment quality values and four skill values. Load parses every column at once
 * unless DataProvider.IsDelayLoad is set. Then only the ID is parsed, and Init later parses the
 * other columns from the stored row and clears it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    #region Tab_ShenShouBase
    /// <summary>
    /// Tab_ShenShouBase
    /// </summary>
    public class Tab_ShenShouBase:IDataUnit
    {
        public int ID;
        public string Name;
        public string Icon;
        /// <summary>
        /// AttrIdList and AttrValueList are index-aligned: columns 3, 5 and 7 give the IDs and
        /// columns 4, 6 and 8 give the values. So AttrValueList[1] (column 6) belongs to
        /// AttrIdList[1] (column 5).
        /// </summary>
        public List<int> AttrIdList = new List<int>();
        public List<int> AttrValueList = new List<int>();
        /// <summary>
        /// Columns 9 through 13 give the five entries here, and columns 14 through 17 give the four
        /// entries of SkillList, both in column order.
        /// </summary>
        public List<int> EquipQualityList = new List<int>();
        public List<int> SkillList = new List<int>();
        #region private field

		private string dataRow = string.Empty;
		private bool mIsInit = false;
        #endregion private field

        public void Load(string dataRow)
        {
            if (!DataProvider.IsDelayLoad)
            {
                // Fewer than 18 cells makes strs[17] throw IndexOutOfRangeException; cells past
                // column 17 are ignored.
                string[] strs = dataRow.Split('\t');
                ID = int.Parse(strs[0]);
                Name = strs[1];
                Icon = strs[2];
                AttrIdList.Add(int.Parse(strs[3]));
                AttrValueList.Add(int.Parse(strs[4]));
                AttrIdList.Add(int.Parse(strs[5]));
                AttrValueList.Add(int.Parse(strs[6]));
                AttrIdList.Add(int.Parse(strs[7]));
                AttrValueList.Add(int.Parse(strs[8]));
                EquipQualityList.Add(int.Parse(strs[9]));
                EquipQualityList.Add(int.Parse(strs[10]));
                EquipQualityList.Add(int.Parse(strs[11]));
                EquipQualityList.Add(int.Parse(strs[12]));
                EquipQualityList.Add(int.Parse(strs[13]));
                SkillList.Add(int.Parse(strs[14]));
                SkillList.Add(int.Parse(strs[15]));
                SkillList.Add(int.Parse(strs[16]));
                SkillList.Add(int.Parse(strs[17]));
                mIsInit = true;
            }
            else
            {
                this.dataRow = dataRow;
                // If the row has no tab, IndexOf gives -1 and Substring throws.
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
        /// Lists are only appended to, so they reach three, five and four entries when Init or the
        /// eager Load runs once per instance.
        /// </summary>
        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            Name = strs[1];
            Icon = strs[2];
            AttrIdList.Add(int.Parse(strs[3]));
            AttrValueList.Add(int.Parse(strs[4]));
            AttrIdList.Add(int.Parse(strs[5]));
            AttrValueList.Add(int.Parse(strs[6]));
            AttrIdList.Add(int.Parse(strs[7]));
            AttrValueList.Add(int.Parse(strs[8]));
            EquipQualityList.Add(int.Parse(strs[9]));
            EquipQualityList.Add(int.Parse(strs[10]));
            EquipQualityList.Add(int.Parse(strs[11]));
            EquipQualityList.Add(int.Parse(strs[12]));
            EquipQualityList.Add(int.Parse(strs[13]));
            SkillList.Add(int.Parse(strs[14]));
            SkillList.Add(int.Parse(strs[15]));
            SkillList.Add(int.Parse(strs[16]));
            SkillList.Add(int.Parse(strs[17]));
            mIsInit = true;
            this.dataRow = string.Empty;
        }

        #endregion private method
	}
    #endregion Tab_ShenShouBase

    #region Tab_ShenShouBaseProvider
    /// <summary>
    /// Tab_ShenShouBase访问入口
    /// </summary>
    public class Tab_ShenShouBaseProvider : DataInstance<Tab_ShenShouBase>
    {
    }
    #endregion Tab_ShenShouBaseProvider
}
