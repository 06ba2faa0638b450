/*
 * Parses an eleven-column tab-separated row into Tab_ShouHuangXiLevelUp: an Id, a cost item and
 * count, and four attribute ID and value pairs. Load parses every column unless
 * DataProvider.IsDelayLoad is set. In that case it parses only Id, and Init later fills the other
 * fields from the kept row, sets mIsInit and clears the row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ShouHuangXiLevelUp : IDataUnit
    {
        public int Id; 
        public int CostItemId; 
        public int CostItemCount; 
        /// <summary>
        /// AttrIdList[i] pairs with AttrValueList[i]: columns 3 and 4 give pair 0 and columns 9 and
        /// 10 give pair 3, so a full parse yields four pairs.
        /// </summary>
        public List<int> AttrIdList = new List<int>();
        public List<int> AttrValueList = new List<int>();

        public void Load(string dataRow)
        {
        	if (DataProvider.IsDelayLoad)
        	{
        		this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        	}
        	else
        	{
				string[] arr = dataRow.Split('\t');
                Id = int.Parse(arr[0]);
                CostItemId = int.Parse(arr[1]);
                CostItemCount = int.Parse(arr[2]);
                // The lists are appended to, so load the instance only once to keep exactly four
                // pairs.
                AttrIdList.Add(int.Parse(arr[3]));
                AttrValueList.Add(int.Parse(arr[4]));
                AttrIdList.Add(int.Parse(arr[5]));
                AttrValueList.Add(int.Parse(arr[6]));
                AttrIdList.Add(int.Parse(arr[7]));
                AttrValueList.Add(int.Parse(arr[8]));
                AttrIdList.Add(int.Parse(arr[9]));
                AttrValueList.Add(int.Parse(arr[10]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.Id;
        }
        
        private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		private void Init()
		{
		    string[] arr = dataRow.Split('\t');
		    CostItemId = int.Parse(arr[1]);
            CostItemCount = int.Parse(arr[2]);
            AttrIdList.Add(int.Parse(arr[3]));
            AttrValueList.Add(int.Parse(arr[4]));
            AttrIdList.Add(int.Parse(arr[5]));
            AttrValueList.Add(int.Parse(arr[6]));
            AttrIdList.Add(int.Parse(arr[7]));
            AttrValueList.Add(int.Parse(arr[8]));
            AttrIdList.Add(int.Parse(arr[9]));
            AttrValueList.Add(int.Parse(arr[10]));
            mIsInit = true;
            dataRow = string.Empty;
		}
    }
    
    public class Tab_ShouHuangXiLevelUpProvider : DataInstance<Tab_ShouHuangXiLevelUp>
    {
    }
}
