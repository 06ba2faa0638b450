/*
 * Turns one tab-separated row of 17 columns into an equipment record: a name, an icon, several
 * integer stats, two attribute ID/value pairs, two text cells, a sell price, a path ID and a
 * remind value. Load fills every field immediately when DataProvider.IsDelayLoad is false.
 * Otherwise it stores the row and parses only the ID, and Init parses columns 1 to 16 from the
 * stored row afterwards.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    #region Tab_ShenShouEquipBase
    /// <summary>
    /// Tab_ShenShouEquipBase
    /// </summary>
    public class Tab_ShenShouEquipBase:IDataUnit
    {
        public int ID;
        public string Name;
        public string Icon;
        public int Exp;
        public int DoubleCost;
        public int Quality;
        public int Component;
        public int StarCount;
        /// <summary>
        /// Index-aligned with AttrValueList: columns 8 and 10 give the IDs and columns 9 and 11 the
        /// values. So AttrIdList[1] and AttrValueList[1] come from columns 10 and 11.
        /// </summary>
        public List<int> AttrIdList = new List<int>();
        public List<int> AttrValueList = new List<int>();
        public string Tips;
        public string DropModle;
        public int SellPrice;
        public int GetPathID;
        public int SystemRemind;
        #region private field

		private string dataRow = string.Empty;
		private bool mIsInit = false;
        #endregion private field

        public void Load(string dataRow)
        {
            if (!DataProvider.IsDelayLoad)
            {
                // Needs at least 17 cells, or strs[16] throws IndexOutOfRangeException. Text cells
                // such as Tips and DropModle are taken as they are, while every other cell must
                // parse as an int.
                string[] strs = dataRow.Split('\t');
                ID = int.Parse(strs[0]);
                Name = strs[1];
                Icon = strs[2];
                Exp = int.Parse(strs[3]);
                DoubleCost = int.Parse(strs[4]);
                Quality = int.Parse(strs[5]);
                Component = int.Parse(strs[6]);
                StarCount = int.Parse(strs[7]);
                AttrIdList.Add(int.Parse(strs[8]));
                AttrValueList.Add(int.Parse(strs[9]));
                AttrIdList.Add(int.Parse(strs[10]));
                AttrValueList.Add(int.Parse(strs[11]));
                Tips = strs[12];
                DropModle = strs[13];
                SellPrice = int.Parse(strs[14]);
                GetPathID = int.Parse(strs[15]);
                SystemRemind = int.Parse(strs[16]);
                mIsInit = true;
            }
            else
            {
                this.dataRow = dataRow;
                // A delayed row with no tab gives -1 here, and the Substring below throws.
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
        /// ID stays as the delayed Load set it. mIsInit becomes true and dataRow is emptied only
        /// after the last cell parses.
        /// </summary>
        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            Name = strs[1];
            Icon = strs[2];
            Exp = int.Parse(strs[3]);
            DoubleCost = int.Parse(strs[4]);
            Quality = int.Parse(strs[5]);
            Component = int.Parse(strs[6]);
            StarCount = int.Parse(strs[7]);
            AttrIdList.Add(int.Parse(strs[8]));
            AttrValueList.Add(int.Parse(strs[9]));
            AttrIdList.Add(int.Parse(strs[10]));
            AttrValueList.Add(int.Parse(strs[11]));
            Tips = strs[12];
            DropModle = strs[13];
            SellPrice = int.Parse(strs[14]);
            GetPathID = int.Parse(strs[15]);
            SystemRemind = int.Parse(strs[16]);
            mIsInit = true;
            this.dataRow = string.Empty;
        }

        #endregion private method
	}
    #endregion Tab_ShenShouEquipBase

    #region Tab_ShenShouEquipBaseProvider
    /// <summary>
    /// Tab_ShenShouEquipBase访问入口
    /// </summary>
    public class Tab_ShenShouEquipBaseProvider : DataInstance<Tab_ShenShouEquipBase>
    {
    }
    #endregion Tab_ShenShouEquipBaseProvider
}
