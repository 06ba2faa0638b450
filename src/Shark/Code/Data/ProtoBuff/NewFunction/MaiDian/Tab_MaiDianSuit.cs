/*
 * Parses one tab-separated row of thirty-one columns into a Tab_MaiDianSuit record. The record
 * holds ids and switches, names and icon names, five item ids, five skill ids, a photo, a screen
 * position, model and button values, two unlock description string ids, an open-server day, a
 * flag, and a model scale and offsets. Load parses every column at once. Under
 * DataProvider.IsDelayLoad it keeps the row and parses only ID, leaving Init to parse columns 1 to
 * 30 from that row and then clear it.
 */
using System;
using System.Collections.Generic;
using Shark;
using System.Globalization;

namespace Shark
{
    public class Tab_MaiDianSuit : IDataUnit
    {
        public int ID;
        public int System;
        public int Switch;
        public int Conditon;
        public string Name;
        public string Nameicon;
	    public List<int> ItemList = new List<int>();
	    public List<int> SkillList = new List<int>();
        public string Photo;
        /// <summary>
        /// PositionX, PositionY, ModelScale, XOffSet and YOffSet are parsed with
        /// CultureInfo.InvariantCulture, so a cell like "1.25" reads the same under a locale that
        /// uses a comma as decimal separator.
        /// </summary>
        public float PositionX;
        public float PositionY;
        public int Model;
        public int Button;
        public int Wear;
        public string NameiconSelect;
	    /// <summary>
	    /// Each parse pass adds two entries, from columns 23 and 24.
	    /// </summary>
	    public List<int> unlockDescStrIdList = new List<int>();
        public int GetNewModelId;
        public int OpenServerDay;
        public bool IsLevelHundred;
        public float ModelScale;
        public float XOffSet;
        public float YOffSet;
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
				string[] record = dataRow.Split('\t');
				ID = int.Parse(record[0]);
				// The this. prefix makes the assignment read as the field named System, not as the
				// System namespace imported at the top of the file.
				this.System = int.Parse(record[1]);
				Switch = int.Parse(record[2]);
				Conditon = int.Parse(record[3]);
				Name = record[4];
				Nameicon = record[5];
				// Columns 6 to 10 fill ItemList and columns 11 to 15 fill SkillList, in column
				// order, five entries each; this code does not pair the two lists with each other.
				ItemList.Add( int.Parse(record[6]) );
				ItemList.Add( int.Parse(record[7]) );
				ItemList.Add( int.Parse(record[8]) );
				ItemList.Add( int.Parse(record[9]) );
				ItemList.Add( int.Parse(record[10]) );
				SkillList.Add( int.Parse(record[11]) );
				SkillList.Add( int.Parse(record[12]) );
				SkillList.Add( int.Parse(record[13]) );
				SkillList.Add( int.Parse(record[14]) );
				SkillList.Add( int.Parse(record[15]) );
				Photo = record[16];
				PositionX = float.Parse(record[17], CultureInfo.InvariantCulture);
				PositionY = float.Parse(record[18], CultureInfo.InvariantCulture);
				Model = int.Parse(record[19]);
				Button = int.Parse(record[20]);
				Wear = int.Parse(record[21]);
				NameiconSelect = record[22];
				unlockDescStrIdList.Add( int.Parse(record[23]) );
				unlockDescStrIdList.Add( int.Parse(record[24]) );
				GetNewModelId = int.Parse(record[25]);
				OpenServerDay = int.Parse(record[26]);
				// True only for a cell whose upper-case form is "TRUE"; any other text, including
				// "1", gives false.
				IsLevelHundred = record[27].ToUpper().Equals("TRUE") ? true : false;
				ModelScale = float.Parse(record[28], CultureInfo.InvariantCulture);
				XOffSet = float.Parse(record[29], CultureInfo.InvariantCulture);
				YOffSet = float.Parse(record[30], CultureInfo.InvariantCulture);
			    mIsInit = true;
		    }
	    }
	
	    public int GetId()
	    {
		    return ID;
	    }
	    private void Init()
	    {
			// Uses the same column indices as the eager branch of Load; a change to one column map
			// must be repeated here to keep delayed and eager loading consistent.
			string[] record = dataRow.Split('\t');
			this.System = int.Parse(record[1]);
			Switch = int.Parse(record[2]);
			Conditon = int.Parse(record[3]);
			Name = record[4];
			Nameicon = record[5];
			ItemList.Add( int.Parse(record[6]) );
			ItemList.Add( int.Parse(record[7]) );
			ItemList.Add( int.Parse(record[8]) );
			ItemList.Add( int.Parse(record[9]) );
			ItemList.Add( int.Parse(record[10]) );
			SkillList.Add( int.Parse(record[11]) );
			SkillList.Add( int.Parse(record[12]) );
			SkillList.Add( int.Parse(record[13]) );
			SkillList.Add( int.Parse(record[14]) );
			SkillList.Add( int.Parse(record[15]) );
			Photo = record[16];
			PositionX = float.Parse(record[17], CultureInfo.InvariantCulture);
			PositionY = float.Parse(record[18], CultureInfo.InvariantCulture);
			Model = int.Parse(record[19]);
			Button = int.Parse(record[20]);
			Wear = int.Parse(record[21]);
			NameiconSelect = record[22];
			unlockDescStrIdList.Add( int.Parse(record[23]) );
			unlockDescStrIdList.Add( int.Parse(record[24]) );
			GetNewModelId = int.Parse(record[25]);
			OpenServerDay = int.Parse(record[26]);
			IsLevelHundred = record[27].ToUpper().Equals("TRUE") ? true : false;
			ModelScale = float.Parse(record[28], CultureInfo.InvariantCulture);
			XOffSet = float.Parse(record[29], CultureInfo.InvariantCulture);
			YOffSet = float.Parse(record[30], CultureInfo.InvariantCulture);
		    mIsInit = true;
		    dataRow = string.Empty;
	    }
    }

    public class Tab_MaiDianSuitProvider : DataInstance<Tab_MaiDianSuit>
    {
    }

}
