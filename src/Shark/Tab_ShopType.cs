/*
 * Parses a 19-column tab-separated row describing one shop type: two flags, refresh settings, a
 * name and ten tab IDs. Both flags come from text compared with TRUE, ignoring case. As in the
 * other rows, Load parses everything eagerly unless DataProvider.IsDelayLoad is set. In that case
 * only ID is read, and Init later parses the rest from the kept row and clears it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ShopType : IDataUnit
    {
        public int ID; 
        public bool IsXianGou; 
        public int RefreshType; 
        public int RefreshDataId; 
        public int ManualRefreshID; 
        public int RefreshMax; 
        public int RefreshCount; 
        public string Name; 
        /// <summary>
        /// A full parse appends ten entries from columns 8 to 17, zeros included, so after one load
        /// Count is ten whatever the cell values are.
        /// </summary>
        public List<int> TabList = new List<int>();
        public bool IsBinding;

        public void Load(string dataRow)
        {
        	if (DataProvider.IsDelayLoad)
        	{
        		this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        	}
        	else
        	{
				string[] arr = dataRow.Split('\t');
                ID = int.Parse(arr[0]);
                // ToUpper makes the check case-insensitive, so "true" and "True" give true, while
                // "1", "yes" or an empty cell give false without throwing.
                IsXianGou = arr[1].ToUpper().Equals("TRUE");
                RefreshType = int.Parse(arr[2]);
                RefreshDataId = int.Parse(arr[3]);
                ManualRefreshID = int.Parse(arr[4]);
                RefreshMax = int.Parse(arr[5]);
                RefreshCount = int.Parse(arr[6]);
                Name = arr[7];
                TabList.Add(int.Parse(arr[8]));
                TabList.Add(int.Parse(arr[9]));
                TabList.Add(int.Parse(arr[10]));
                TabList.Add(int.Parse(arr[11]));
                TabList.Add(int.Parse(arr[12]));
                TabList.Add(int.Parse(arr[13]));
                TabList.Add(int.Parse(arr[14]));
                TabList.Add(int.Parse(arr[15]));
                TabList.Add(int.Parse(arr[16]));
                TabList.Add(int.Parse(arr[17]));
                // Column 18 is the last one read, and any fields after it are ignored.
                IsBinding = arr[18].ToUpper().Equals("TRUE");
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
		    IsXianGou = arr[1].ToUpper().Equals("TRUE");
            RefreshType = int.Parse(arr[2]);
            RefreshDataId = int.Parse(arr[3]);
            ManualRefreshID = int.Parse(arr[4]);
            RefreshMax = int.Parse(arr[5]);
            RefreshCount = int.Parse(arr[6]);
            Name = arr[7];
            TabList.Add(int.Parse(arr[8]));
            TabList.Add(int.Parse(arr[9]));
            TabList.Add(int.Parse(arr[10]));
            TabList.Add(int.Parse(arr[11]));
            TabList.Add(int.Parse(arr[12]));
            TabList.Add(int.Parse(arr[13]));
            TabList.Add(int.Parse(arr[14]));
            TabList.Add(int.Parse(arr[15]));
            TabList.Add(int.Parse(arr[16]));
            TabList.Add(int.Parse(arr[17]));
            // Follows the same rule as column 1: only text equal to TRUE, ignoring case, sets the
            // flag.
            IsBinding = arr[18].ToUpper().Equals("TRUE");
            mIsInit = true;
            dataRow = string.Empty;
		}
    }
    
    public class Tab_ShopTypeProvider : DataInstance<Tab_ShopType>
    {
    }
}
