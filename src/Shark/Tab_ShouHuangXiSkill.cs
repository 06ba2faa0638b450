/*
 * Parses a four-column tab-separated row into Id, an unlock type, an unlock parameter and a
 * passive skill ID, all integers. It does this in one pass in Load or, under
 * DataProvider.IsDelayLoad, reads Id first and parses the rest in Init from the kept row, which is
 * then cleared.
 */
using System;

namespace Shark
{
    public class Tab_ShouHuangXiSkill : IDataUnit
    {
        public int Id; 
        public int UnlockType; 
        public int UnlockParam; 
        public int PassiveSkillId; 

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
                UnlockType = int.Parse(arr[1]);
                UnlockParam = int.Parse(arr[2]);
                PassiveSkillId = int.Parse(arr[3]);
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns Id, which both Load paths set, so lookup does not depend on Init having run.
        /// </summary>
        public int GetId()
        {
            return this.Id;
        }
        
        private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		private void Init()
		{
		    string[] arr = dataRow.Split('\t');
		    UnlockType = int.Parse(arr[1]);
            UnlockParam = int.Parse(arr[2]);
            PassiveSkillId = int.Parse(arr[3]);
            mIsInit = true;
            dataRow = string.Empty;
		}
    }
    
    public class Tab_ShouHuangXiSkillProvider : DataInstance<Tab_ShouHuangXiSkill>
    {
    }
}
