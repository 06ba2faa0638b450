/*
 * Parses a five-column tab-separated row into an ID and a four-entry SkillList from columns 1 to
 * 4. With DataProvider.IsDelayLoad set, Load reads only the ID and Init parses the skills later,
 * then clears the stored row.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_SkillMap : IDataUnit
    {        
        public int ID;
        
        public List<int> SkillList = new List<int>();
        				
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] data = dataRow.Split('\t');
				ID = int.Parse(data[0]);
				// SkillList index i comes from column i + 1; the list is appended to and never
				// cleared here, so parsing the row again would add four more entries.
				SkillList.Add(int.Parse(data[1]));
SkillList.Add(int.Parse(data[2]));
SkillList.Add(int.Parse(data[3]));
SkillList.Add(int.Parse(data[4]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] data = dataRow.Split('\t');
			SkillList.Add(int.Parse(data[1]));
SkillList.Add(int.Parse(data[2]));
SkillList.Add(int.Parse(data[3]));
SkillList.Add(int.Parse(data[4]));
			mIsInit = true;
			dataRow = string.Empty;
		}
    }
	
	public class Tab_SkillMapProvider : DataInstance<Tab_SkillMap>
	{
		public Tab_SkillMapProvider()
		{
		}
	}
}
