/*
 * Turns one tab-separated row of 32 columns into a record with a name, an icon, several integer
 * settings, three unlock condition groups, two effect type/value pairs, a system ID and point, a
 * description string ID and five float description parameters. Load parses everything at once when
 * DataProvider.IsDelayLoad is false. Otherwise it keeps the row and parses only the ID, and Init
 * later parses columns 1 to 31 from the kept row and empties it. Float cells are read with the
 * invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
    #region Tab_ShenShiBase
    /// <summary>
    /// Tab_ShenShiBase
    /// </summary>
    public class Tab_ShenShiBase:IDataUnit
    {
        public int ID;
        public string Name;
        public string Icon;
        public int MenPai;
        public int Type;
        public int Position;
        public int MaxLevel;
        public int SkillType;
        /// <summary>
        /// The four UnLock lists are filled in step from three groups of four columns (8-11, 12-15,
        /// 16-19), so index i in each list belongs to the same group. For example, column 13
        /// becomes UnLockTypeList[1] and column 18 becomes UnLockIdList[2].
        /// </summary>
        public List<int> UnLockLogicList = new List<int>();
        public List<int> UnLockTypeList = new List<int>();
        public List<int> UnLockIdList = new List<int>();
        public List<int> UnLockValueList = new List<int>();
        public int TakeEffectType;
        public int TakeEffectValue;
        public int TakeEffectTypeSec;
        public int TakeEffectValueSec;
        public int AddSystemId;
        public int AddSystemPoint;
        public int StrDescId;
        /// <summary>
        /// Filled from columns 27 through 31 in order, so DescParamList[4] comes from column 31.
        /// </summary>
        public List<float> DescParamList = new List<float>();
        #region private field

		private string dataRow = string.Empty;
		private bool mIsInit = false;
        #endregion private field

        public void Load(string dataRow)
        {
            if (!DataProvider.IsDelayLoad)
            {
                // The row needs at least 32 cells, or reading strs[31] throws
                // IndexOutOfRangeException. A blank or non-numeric int or float cell makes Parse
                // throw.
                string[] strs = dataRow.Split('\t');
                ID = int.Parse(strs[0]);
                Name = strs[1];
                Icon = strs[2];
                MenPai = int.Parse(strs[3]);
                Type = int.Parse(strs[4]);
                Position = int.Parse(strs[5]);
                MaxLevel = int.Parse(strs[6]);
                SkillType = int.Parse(strs[7]);
                // The groups are appended in column order, which keeps the four lists
                // index-aligned. Reordering these lines would pair a logic value with another
                // group's type, ID or value.
                UnLockLogicList.Add(int.Parse(strs[8]));
                UnLockTypeList.Add(int.Parse(strs[9]));
                UnLockIdList.Add(int.Parse(strs[10]));
                UnLockValueList.Add(int.Parse(strs[11]));
                UnLockLogicList.Add(int.Parse(strs[12]));
                UnLockTypeList.Add(int.Parse(strs[13]));
                UnLockIdList.Add(int.Parse(strs[14]));
                UnLockValueList.Add(int.Parse(strs[15]));
                UnLockLogicList.Add(int.Parse(strs[16]));
                UnLockTypeList.Add(int.Parse(strs[17]));
                UnLockIdList.Add(int.Parse(strs[18]));
                UnLockValueList.Add(int.Parse(strs[19]));
                TakeEffectType = int.Parse(strs[20]);
                TakeEffectValue = int.Parse(strs[21]);
                TakeEffectTypeSec = int.Parse(strs[22]);
                TakeEffectValueSec = int.Parse(strs[23]);
                AddSystemId = int.Parse(strs[24]);
                AddSystemPoint = int.Parse(strs[25]);
                StrDescId = int.Parse(strs[26]);
                // InvariantCulture fixes the period as the decimal separator, so a cell of 0.25
                // parses to 0.25 whatever the device's current culture is.
                DescParamList.Add(float.Parse(strs[27], CultureInfo.InvariantCulture));
                DescParamList.Add(float.Parse(strs[28], CultureInfo.InvariantCulture));
                DescParamList.Add(float.Parse(strs[29], CultureInfo.InvariantCulture));
                DescParamList.Add(float.Parse(strs[30], CultureInfo.InvariantCulture));
                DescParamList.Add(float.Parse(strs[31], CultureInfo.InvariantCulture));
                mIsInit = true;
            }
            else
            {
                this.dataRow = dataRow;
                // A delayed row with no tab makes IndexOf return -1 and Substring throw.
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
        /// Mirrors the eager branch from column 1 on, since Load already set ID. mIsInit turns true
        /// and dataRow is emptied only after every column parses, so a throw partway leaves mIsInit
        /// false and the row still stored.
        /// </summary>
        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            Name = strs[1];
            Icon = strs[2];
            MenPai = int.Parse(strs[3]);
            Type = int.Parse(strs[4]);
            Position = int.Parse(strs[5]);
            MaxLevel = int.Parse(strs[6]);
            SkillType = int.Parse(strs[7]);
            UnLockLogicList.Add(int.Parse(strs[8]));
            UnLockTypeList.Add(int.Parse(strs[9]));
            UnLockIdList.Add(int.Parse(strs[10]));
            UnLockValueList.Add(int.Parse(strs[11]));
            UnLockLogicList.Add(int.Parse(strs[12]));
            UnLockTypeList.Add(int.Parse(strs[13]));
            UnLockIdList.Add(int.Parse(strs[14]));
            UnLockValueList.Add(int.Parse(strs[15]));
            UnLockLogicList.Add(int.Parse(strs[16]));
            UnLockTypeList.Add(int.Parse(strs[17]));
            UnLockIdList.Add(int.Parse(strs[18]));
            UnLockValueList.Add(int.Parse(strs[19]));
            TakeEffectType = int.Parse(strs[20]);
            TakeEffectValue = int.Parse(strs[21]);
            TakeEffectTypeSec = int.Parse(strs[22]);
            TakeEffectValueSec = int.Parse(strs[23]);
            AddSystemId = int.Parse(strs[24]);
            AddSystemPoint = int.Parse(strs[25]);
            StrDescId = int.Parse(strs[26]);
            DescParamList.Add(float.Parse(strs[27], CultureInfo.InvariantCulture));
            DescParamList.Add(float.Parse(strs[28], CultureInfo.InvariantCulture));
            DescParamList.Add(float.Parse(strs[29], CultureInfo.InvariantCulture));
            DescParamList.Add(float.Parse(strs[30], CultureInfo.InvariantCulture));
            DescParamList.Add(float.Parse(strs[31], CultureInfo.InvariantCulture));
            mIsInit = true;
            this.dataRow = string.Empty;
        }

        #endregion private method
	}
    #endregion Tab_ShenShiBase

    #region Tab_ShenShiBaseProvider
    /// <summary>
    /// Tab_ShenShiBase访问入口
    /// </summary>
    public class Tab_ShenShiBaseProvider : DataInstance<Tab_ShenShiBase>
    {
    }
    #endregion Tab_ShenShiBaseProvider
}
