/*
 * Parses one tab-separated row into a Tab_LingGangSkillBase record: ids, names, four unlock ids,
 * effect values, five float description parameters and a border type. With
 * DataProvider.IsDelayLoad set, Load stores the row and parses only the ID before the first tab,
 * and Init fills the other fields from that stored row. Otherwise Load parses every column
 * immediately. Both paths read the same column positions, so a column change must be made in both.
 */
using System;
using System.Collections.Generic;
using Shark;
using System.Globalization;

namespace Shark
{
    public class Tab_LingGangSkillBase : IDataUnit
    {
        public int ID;
        public string Name;
        public string Icon;
        public int MenPai;
        public int Type;
        public int Position;
        public int MaxLevel;
	    public List<int> UnLockIdList = new List<int>();
        public int UnLockValue;
        public int TakeEffectType;
        public int TakeEffectValue;
        public int TakeEffectValueSec;
        public int StrDescId;
	    /// <summary>
	    /// Float columns parse with CultureInfo.InvariantCulture, so "0.5" reads as one half
	    /// whatever the device locale; int columns use plain int.Parse.
	    /// </summary>
	    public List<float> DescParamList = new List<float>();
        public int BorderType;
	    private string dataRow = string.Empty;
	    private bool mIsInit = false;
	
	    public void Load(string dataRow)
	    {
		    if (DataProvider.IsDelayLoad)
		    {
			    this.dataRow = dataRow;
			    // The ID is the substring up to IndexOf('\t'), so "1001\tName..." gives 1001; a
			    // row with no tab makes IndexOf return -1 and Substring throw.
			    ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		    }
		    else
		    {
				string[] record = dataRow.Split('\t');
				ID = int.Parse(record[0]);
				Name = record[1];
				Icon = record[2];
				MenPai = int.Parse(record[3]);
				Type = int.Parse(record[4]);
				Position = int.Parse(record[5]);
				MaxLevel = int.Parse(record[6]);
				// Columns 7 to 10 are appended in order, so one parse into an empty list leaves
				// four entries, with index 0 taken from column 7.
				UnLockIdList.Add( int.Parse(record[7]) );
				UnLockIdList.Add( int.Parse(record[8]) );
				UnLockIdList.Add( int.Parse(record[9]) );
				UnLockIdList.Add( int.Parse(record[10]) );
				UnLockValue = int.Parse(record[11]);
				TakeEffectType = int.Parse(record[12]);
				TakeEffectValue = int.Parse(record[13]);
				TakeEffectValueSec = int.Parse(record[14]);
				StrDescId = int.Parse(record[15]);
				DescParamList.Add( float.Parse(record[16], CultureInfo.InvariantCulture) );
				DescParamList.Add( float.Parse(record[17], CultureInfo.InvariantCulture) );
				DescParamList.Add( float.Parse(record[18], CultureInfo.InvariantCulture) );
				DescParamList.Add( float.Parse(record[19], CultureInfo.InvariantCulture) );
				DescParamList.Add( float.Parse(record[20], CultureInfo.InvariantCulture) );
				BorderType = int.Parse(record[21]);
			    mIsInit = true;
		    }
	    }
	
	    public int GetId()
	    {
		    return ID;
	    }
	    private void Init()
	    {
			// Reads the row kept by the delayed Load; ID is not re-read because Load already set
			// it from column 0.
			string[] record = dataRow.Split('\t');
			Name = record[1];
			Icon = record[2];
			MenPai = int.Parse(record[3]);
			Type = int.Parse(record[4]);
			Position = int.Parse(record[5]);
			MaxLevel = int.Parse(record[6]);
			UnLockIdList.Add( int.Parse(record[7]) );
			UnLockIdList.Add( int.Parse(record[8]) );
			UnLockIdList.Add( int.Parse(record[9]) );
			UnLockIdList.Add( int.Parse(record[10]) );
			UnLockValue = int.Parse(record[11]);
			TakeEffectType = int.Parse(record[12]);
			TakeEffectValue = int.Parse(record[13]);
			TakeEffectValueSec = int.Parse(record[14]);
			StrDescId = int.Parse(record[15]);
			DescParamList.Add( float.Parse(record[16], CultureInfo.InvariantCulture) );
			DescParamList.Add( float.Parse(record[17], CultureInfo.InvariantCulture) );
			DescParamList.Add( float.Parse(record[18], CultureInfo.InvariantCulture) );
			DescParamList.Add( float.Parse(record[19], CultureInfo.InvariantCulture) );
			DescParamList.Add( float.Parse(record[20], CultureInfo.InvariantCulture) );
			BorderType = int.Parse(record[21]);
		    mIsInit = true;
		    // Clearing the kept row frees it once parsed; a second Init would then split an empty
		    // string into one element and fail at record[1].
		    dataRow = string.Empty;
	    }
    }

    public class Tab_LingGangSkillBaseProvider : DataInstance<Tab_LingGangSkillBase>
    {
    }

}
