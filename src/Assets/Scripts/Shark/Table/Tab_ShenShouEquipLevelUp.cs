/*
 * Turns one tab-separated row of 8 columns into an ID, a name, an experience value, a quality and
 * two attribute ID/value pairs. Load parses all columns unless DataProvider.IsDelayLoad is set. In
 * that case it parses only the ID, and Init reads the remainder from the saved row later and
 * empties it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    #region Tab_ShenShouEquipLevelUp
    /// <summary>
    /// Tab_ShenShouEquipLevelUp
    /// </summary>
    public class Tab_ShenShouEquipLevelUp:IDataUnit
    {
        public int ID;
        public string Name;
        public int Exp;
        public int Quality;
        /// <summary>
        /// Index-aligned with AttrValueList: columns 4 and 6 fill this list and columns 5 and 7 the
        /// other, so index 1 pairs column 6 with column 7.
        /// </summary>
        public List<int> AttrIdList = new List<int>();
        public List<int> AttrValueList = new List<int>();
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
                Name = strs[1];
                Exp = int.Parse(strs[2]);
                Quality = int.Parse(strs[3]);
                AttrIdList.Add(int.Parse(strs[4]));
                AttrValueList.Add(int.Parse(strs[5]));
                AttrIdList.Add(int.Parse(strs[6]));
                AttrValueList.Add(int.Parse(strs[7]));
                mIsInit = true;
            }
            else
            {
                this.dataRow = dataRow;
                int indexOf = dataRow.IndexOf('\t');
                // Parses only up to the first tab; a row without one makes Substring throw because
                // IndexOf returns -1.
                ID = int.Parse(dataRow.Substring(0, indexOf));
            }
        }
        
		public int GetId()
        {
            return ID;
        }
		
        #region private method
        /// <summary>
        /// Skips column 0, which Load already parsed into ID.
        /// </summary>
        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            Name = strs[1];
            Exp = int.Parse(strs[2]);
            Quality = int.Parse(strs[3]);
            AttrIdList.Add(int.Parse(strs[4]));
            AttrValueList.Add(int.Parse(strs[5]));
            AttrIdList.Add(int.Parse(strs[6]));
            AttrValueList.Add(int.Parse(strs[7]));
            mIsInit = true;
            this.dataRow = string.Empty;
        }

        #endregion private method
	}
    #endregion Tab_ShenShouEquipLevelUp

    #region Tab_ShenShouEquipLevelUpProvider
    /// <summary>
    /// Tab_ShenShouEquipLevelUp访问入口
    /// </summary>
    public class Tab_ShenShouEquipLevelUpProvider : DataInstance<Tab_ShenShouEquipLevelUp>
    {
    }
    #endregion Tab_ShenShouEquipLevelUpProvider
}
