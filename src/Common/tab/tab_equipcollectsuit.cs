/*
 * Parses one tab-separated row of at least twelve columns into an ID, five attribute id/value
 * pairs and a Score. Pair i sits in columns 2i+1 and 2i+2 and goes to index i of AttrList and
 * AttrValueList. Load does the full parse, or under DataProvider.IsDelayLoad stores the row and
 * reads only ID; Init then parses the pairs and Score and clears the stored row.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
    public class Tab_EquipCollectSuit : IDataUnit
    {
        public int ID;		//ID
        /// <summary>
        /// Filled from odd columns 1 to 9; for example, index 2 comes from column 5.
        /// </summary>
        public List<int> AttrList = new List<int>();
        /// <summary>
        /// Filled from even columns 2 to 10 and paired by index with AttrList; index 2 comes from
        /// column 6.
        /// </summary>
        public List<int> AttrValueList = new List<int>();
        public int Score;		//评分
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataArray = dataRow.Split(new char[]{'\t'});
                ID = int.Parse(dataArray[0]);
                AttrList.Add(int.Parse(dataArray[1]));
                AttrValueList.Add(int.Parse(dataArray[2]));
                AttrList.Add(int.Parse(dataArray[3]));
                AttrValueList.Add(int.Parse(dataArray[4]));
                AttrList.Add(int.Parse(dataArray[5]));
                AttrValueList.Add(int.Parse(dataArray[6]));
                AttrList.Add(int.Parse(dataArray[7]));
                AttrValueList.Add(int.Parse(dataArray[8]));
                AttrList.Add(int.Parse(dataArray[9]));
                AttrValueList.Add(int.Parse(dataArray[10]));
                // Score follows the fifth pair, so it is column 11.
                Score = int.Parse(dataArray[11]);
                mIsInit = true;
            }
        }
        #region 延迟加载解决方案

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
            string[] dataArray = dataRow.Split(new char[]{'\t'});
            AttrList.Add(int.Parse(dataArray[1]));
            AttrValueList.Add(int.Parse(dataArray[2]));
            AttrList.Add(int.Parse(dataArray[3]));
            AttrValueList.Add(int.Parse(dataArray[4]));
            AttrList.Add(int.Parse(dataArray[5]));
            AttrValueList.Add(int.Parse(dataArray[6]));
            AttrList.Add(int.Parse(dataArray[7]));
            AttrValueList.Add(int.Parse(dataArray[8]));
            AttrList.Add(int.Parse(dataArray[9]));
            AttrValueList.Add(int.Parse(dataArray[10]));
            Score = int.Parse(dataArray[11]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion

    }
}
