/*
 * Maps one tab-separated row onto a Tab_LingGangSkillLevelUp record of id, name, passive skill id,
 * item id and item count. Load parses every column, or under DataProvider.IsDelayLoad parses only
 * the id and leaves the rest to Init, which reads them from the kept row.
 */
using System;
using Shark;

namespace Shark
{
    public class Tab_LingGangSkillLevelUp : IDataUnit
    {
        public int Id;
        public string Name;
        public int PassiveSkillId;
        public int ItemId;
        public int ItemCount;
	    private string dataRow = string.Empty;
	    private bool mIsInit = false;
	
	    public void Load(string dataRow)
	    {
		    if (DataProvider.IsDelayLoad)
		    {
			    this.dataRow = dataRow;
			    Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		    }
		    else
		    {
				string[] record = dataRow.Split('\t');
				Id = int.Parse(record[0]);
				Name = record[1];
				PassiveSkillId = int.Parse(record[2]);
				ItemId = int.Parse(record[3]);
				// Columns past index 4 are ignored; a row with fewer than five columns throws
				// IndexOutOfRangeException.
				ItemCount = int.Parse(record[4]);
			    mIsInit = true;
		    }
	    }
	
	    public int GetId()
	    {
		    return Id;
	    }
	    private void Init()
	    {
			string[] record = dataRow.Split('\t');
			Name = record[1];
			PassiveSkillId = int.Parse(record[2]);
			ItemId = int.Parse(record[3]);
			ItemCount = int.Parse(record[4]);
		    mIsInit = true;
		    dataRow = string.Empty;
	    }
    }

    public class Tab_LingGangSkillLevelUpProvider : DataInstance<Tab_LingGangSkillLevelUp>
    {
    }

}
