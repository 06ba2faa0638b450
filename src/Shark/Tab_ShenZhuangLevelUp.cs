/*
 * Parses a nine-column tab-separated row into an ID, a money type and cost, and three attribute ID
 * and value pairs. Load parses eagerly, but under DataProvider.IsDelayLoad it reads only ID; Init
 * later fills the rest from the kept row and clears it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ShenZhuangLevelUp : IDataUnit
    {
        public int ID; 
        public int MoneyType; 
        public int MoneyCost; 
        /// <summary>
        /// AttrIDList[i] pairs with AttrValueList[i]: columns 3 and 4 form pair 0, 5 and 6 form
        /// pair 1, and 7 and 8 form pair 2.
        /// </summary>
        public List<int> AttrIDList = new List<int>();
        public List<int> AttrValueList = new List<int>();

        public void Load(string dataRow)
        {
        	if (DataProvider.IsDelayLoad)
        	{
        		this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        	}
        	else
        	{
				// The row needs at least nine fields; a shorter row throws on the index, and a
				// non-numeric cell throws in int.Parse.
				string[] arr = dataRow.Split('\t');
                ID = int.Parse(arr[0]);
                MoneyType = int.Parse(arr[1]);
                MoneyCost = int.Parse(arr[2]);
                AttrIDList.Add(int.Parse(arr[3]));
                AttrValueList.Add(int.Parse(arr[4]));
                AttrIDList.Add(int.Parse(arr[5]));
                AttrValueList.Add(int.Parse(arr[6]));
                AttrIDList.Add(int.Parse(arr[7]));
                AttrValueList.Add(int.Parse(arr[8]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.ID;
        }
        
        private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		private void Init()
		{
		    string[] arr = dataRow.Split('\t');
		    MoneyType = int.Parse(arr[1]);
            MoneyCost = int.Parse(arr[2]);
            AttrIDList.Add(int.Parse(arr[3]));
            AttrValueList.Add(int.Parse(arr[4]));
            AttrIDList.Add(int.Parse(arr[5]));
            AttrValueList.Add(int.Parse(arr[6]));
            AttrIDList.Add(int.Parse(arr[7]));
            AttrValueList.Add(int.Parse(arr[8]));
            mIsInit = true;
            dataRow = string.Empty;
		}
    }
    
    public class Tab_ShenZhuangLevelUpProvider : DataInstance<Tab_ShenZhuangLevelUp>
    {
    }
}
