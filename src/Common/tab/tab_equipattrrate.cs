/*
 * Parses one tab-separated row of at least 26 columns into Id, GoldenAttrId and three pairs of
 * index-aligned id/rate lists. Load either parses everything at once or, under
 * DataProvider.IsDelayLoad, keeps the raw string and parses only Id, leaving Init to fill the rest
 * and clear the stored row. Purple entries come from two separate column ranges, so list position
 * does not follow column position.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
    public class Tab_EquipAttrRate : IDataUnit
    {
        public int Id;		//附加的属性ID，对应role_attribute_info表
        public int GoldenAttrId;		//出现那一个金色属性的机率，对应role_attribute_info表，根据需要分段
        /// <summary>
        /// Ends with five entries: columns 2, 4 and 6 first, then 22 and 24; PurpleAttrRateList
        /// gets the neighbouring columns 3, 5, 7, 23 and 25 at the same positions.
        /// </summary>
        public List<int> PurpleAttrIdList = new List<int>();
        public List<int> PurpleAttrRateList = new List<int>();
        /// <summary>
        /// Five entries from even columns 8 to 16, each paired with BlueAttrRateList from the
        /// following odd column.
        /// </summary>
        public List<int> BlueAttrIdList = new List<int>();
        public List<int> BlueAttrRateList = new List<int>();
        /// <summary>
        /// Two entries from columns 18 and 20, paired with ShenZhuangAttrRateList from columns 19
        /// and 21.
        /// </summary>
        public List<int> ShenZhuangAttrIdList = new List<int>();
        public List<int> ShenZhuangAttrRateList = new List<int>();
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed; without a tab, IndexOf gives -1
                // and Substring throws ArgumentOutOfRangeException.
                Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataArray = dataRow.Split(new char[]{'\t'});
                Id = int.Parse(dataArray[0]);
                GoldenAttrId = int.Parse(dataArray[1]);
                // Example: for a row whose columns 2 and 3 hold 7 and 50, PurpleAttrIdList[0] is 7
                // and PurpleAttrRateList[0] is 50.
                PurpleAttrIdList.Add(int.Parse(dataArray[2]));
                PurpleAttrRateList.Add(int.Parse(dataArray[3]));
                PurpleAttrIdList.Add(int.Parse(dataArray[4]));
                PurpleAttrRateList.Add(int.Parse(dataArray[5]));
                PurpleAttrIdList.Add(int.Parse(dataArray[6]));
                PurpleAttrRateList.Add(int.Parse(dataArray[7]));
                BlueAttrIdList.Add(int.Parse(dataArray[8]));
                BlueAttrRateList.Add(int.Parse(dataArray[9]));
                BlueAttrIdList.Add(int.Parse(dataArray[10]));
                BlueAttrRateList.Add(int.Parse(dataArray[11]));
                BlueAttrIdList.Add(int.Parse(dataArray[12]));
                BlueAttrRateList.Add(int.Parse(dataArray[13]));
                BlueAttrIdList.Add(int.Parse(dataArray[14]));
                BlueAttrRateList.Add(int.Parse(dataArray[15]));
                BlueAttrIdList.Add(int.Parse(dataArray[16]));
                BlueAttrRateList.Add(int.Parse(dataArray[17]));
                ShenZhuangAttrIdList.Add(int.Parse(dataArray[18]));
                ShenZhuangAttrRateList.Add(int.Parse(dataArray[19]));
                ShenZhuangAttrIdList.Add(int.Parse(dataArray[20]));
                ShenZhuangAttrRateList.Add(int.Parse(dataArray[21]));
                // The purple lists resume here after the blue and ShenZhuang groups, so these
                // values become positions 3 and 4 of both purple lists.
                PurpleAttrIdList.Add(int.Parse(dataArray[22]));
                PurpleAttrRateList.Add(int.Parse(dataArray[23]));
                PurpleAttrIdList.Add(int.Parse(dataArray[24]));
                PurpleAttrRateList.Add(int.Parse(dataArray[25]));
                mIsInit = true;
            }
        }
        #region 延迟加载解决方案

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public int GetId()
        {
            return Id;
        }
        /// <summary>
        /// Mirrors the eager branch for columns 1 to 25, including the split purple ranges, then
        /// marks the row as initialised and empties dataRow.
        /// </summary>
        private void Init()
        {
            string[] dataArray = dataRow.Split(new char[]{'\t'});
            GoldenAttrId = int.Parse(dataArray[1]);
            PurpleAttrIdList.Add(int.Parse(dataArray[2]));
            PurpleAttrRateList.Add(int.Parse(dataArray[3]));
            PurpleAttrIdList.Add(int.Parse(dataArray[4]));
            PurpleAttrRateList.Add(int.Parse(dataArray[5]));
            PurpleAttrIdList.Add(int.Parse(dataArray[6]));
            PurpleAttrRateList.Add(int.Parse(dataArray[7]));
            BlueAttrIdList.Add(int.Parse(dataArray[8]));
            BlueAttrRateList.Add(int.Parse(dataArray[9]));
            BlueAttrIdList.Add(int.Parse(dataArray[10]));
            BlueAttrRateList.Add(int.Parse(dataArray[11]));
            BlueAttrIdList.Add(int.Parse(dataArray[12]));
            BlueAttrRateList.Add(int.Parse(dataArray[13]));
            BlueAttrIdList.Add(int.Parse(dataArray[14]));
            BlueAttrRateList.Add(int.Parse(dataArray[15]));
            BlueAttrIdList.Add(int.Parse(dataArray[16]));
            BlueAttrRateList.Add(int.Parse(dataArray[17]));
            ShenZhuangAttrIdList.Add(int.Parse(dataArray[18]));
            ShenZhuangAttrRateList.Add(int.Parse(dataArray[19]));
            ShenZhuangAttrIdList.Add(int.Parse(dataArray[20]));
            ShenZhuangAttrRateList.Add(int.Parse(dataArray[21]));
            PurpleAttrIdList.Add(int.Parse(dataArray[22]));
            PurpleAttrRateList.Add(int.Parse(dataArray[23]));
            PurpleAttrIdList.Add(int.Parse(dataArray[24]));
            PurpleAttrRateList.Add(int.Parse(dataArray[25]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion

    }
}
