/*
 * Parses a twenty-eight-column row into four effect paths, a star count, a mount point, an
 * exclusion id and four groups of five values, keyed by ID in column 0. Each group feeds one entry
 * into each of five parallel lists, so index i of LightColorList, LightPowerList, RimbColorList,
 * RimbPowerList and RimbWidthList all come from the same group. Load parses everything at once
 * unless DataProvider.IsDelayLoad is set. In that case it keeps the row and the key, and Init
 * later runs the same parse and clears the stored text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
public class Tab_EquipStarEffect : IDataUnit
{
	public int ID;
	public System.Collections.Generic.List<string> EffectPathList = new System.Collections.Generic.List<string>();
	public int StarCount;
	public string MountPoint;
	public int ExclusionId;
	public System.Collections.Generic.List<string> LightColorList = new System.Collections.Generic.List<string>();
	public System.Collections.Generic.List<float> LightPowerList = new System.Collections.Generic.List<float>();
	public System.Collections.Generic.List<string> RimbColorList = new System.Collections.Generic.List<string>();
	public System.Collections.Generic.List<float> RimbPowerList = new System.Collections.Generic.List<float>();
	public System.Collections.Generic.List<float> RimbWidthList = new System.Collections.Generic.List<float>();
	private string dataRow = string.Empty;
	private bool mIsInit = false;
	
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
		else
		{
			string[] param = dataRow.Split('\t');
			ID = int.Parse(param[0]);
			// Columns 1–4 become EffectPathList entries 0–3, in order.
			EffectPathList.Add(param[1]);
			EffectPathList.Add(param[2]);
			EffectPathList.Add(param[3]);
			EffectPathList.Add(param[4]);
			StarCount = int.Parse(param[5]);
			MountPoint = param[6];
			ExclusionId = int.Parse(param[7]);
			// Groups start at columns 8, 13, 18 and 23, and within a group the order is
			// LightColor, LightPower, RimbColor, RimbPower, RimbWidth. Example: group 2 starts at
			// column 8 + 5 × 2 = 18, so its values come from columns 18 to 22 and land at index 2
			// of each list.
			LightColorList.Add(param[8]);
			// Power and width cells are parsed as invariant-culture floats, while colour cells
			// stay as raw strings with no format check.
			LightPowerList.Add( float.Parse(param[9], CultureInfo.InvariantCulture));
			RimbColorList.Add(param[10]);
			RimbPowerList.Add( float.Parse(param[11], CultureInfo.InvariantCulture));
			RimbWidthList.Add( float.Parse(param[12], CultureInfo.InvariantCulture));
			LightColorList.Add(param[13]);
			LightPowerList.Add( float.Parse(param[14], CultureInfo.InvariantCulture));
			RimbColorList.Add(param[15]);
			RimbPowerList.Add( float.Parse(param[16], CultureInfo.InvariantCulture));
			RimbWidthList.Add( float.Parse(param[17], CultureInfo.InvariantCulture));
			LightColorList.Add(param[18]);
			LightPowerList.Add( float.Parse(param[19], CultureInfo.InvariantCulture));
			RimbColorList.Add(param[20]);
			RimbPowerList.Add( float.Parse(param[21], CultureInfo.InvariantCulture));
			RimbWidthList.Add( float.Parse(param[22], CultureInfo.InvariantCulture));
			LightColorList.Add(param[23]);
			LightPowerList.Add( float.Parse(param[24], CultureInfo.InvariantCulture));
			RimbColorList.Add(param[25]);
			RimbPowerList.Add( float.Parse(param[26], CultureInfo.InvariantCulture));
			RimbWidthList.Add( float.Parse(param[27], CultureInfo.InvariantCulture));

			mIsInit = true;
		}
	}
	public int GetId(){ return ID;}
	private void Init()
	{
		string[] param = dataRow.Split('\t');
		EffectPathList.Add(param[1]);
		EffectPathList.Add(param[2]);
		EffectPathList.Add(param[3]);
		EffectPathList.Add(param[4]);
		StarCount = int.Parse(param[5]);
		MountPoint = param[6];
		ExclusionId = int.Parse(param[7]);
		// Init adds values in the same interleaved order. Because delayed Load leaves the lists
		// empty, each list ends with four entries and the five lists stay index-aligned.
		LightColorList.Add(param[8]);
		LightPowerList.Add( float.Parse(param[9], CultureInfo.InvariantCulture));
		RimbColorList.Add(param[10]);
		RimbPowerList.Add( float.Parse(param[11], CultureInfo.InvariantCulture));
		RimbWidthList.Add( float.Parse(param[12], CultureInfo.InvariantCulture));
		LightColorList.Add(param[13]);
		LightPowerList.Add( float.Parse(param[14], CultureInfo.InvariantCulture));
		RimbColorList.Add(param[15]);
		RimbPowerList.Add( float.Parse(param[16], CultureInfo.InvariantCulture));
		RimbWidthList.Add( float.Parse(param[17], CultureInfo.InvariantCulture));
		LightColorList.Add(param[18]);
		LightPowerList.Add( float.Parse(param[19], CultureInfo.InvariantCulture));
		RimbColorList.Add(param[20]);
		RimbPowerList.Add( float.Parse(param[21], CultureInfo.InvariantCulture));
		RimbWidthList.Add( float.Parse(param[22], CultureInfo.InvariantCulture));
		LightColorList.Add(param[23]);
		LightPowerList.Add( float.Parse(param[24], CultureInfo.InvariantCulture));
		RimbColorList.Add(param[25]);
		RimbPowerList.Add( float.Parse(param[26], CultureInfo.InvariantCulture));
		RimbWidthList.Add( float.Parse(param[27], CultureInfo.InvariantCulture));

		mIsInit = true;
		dataRow = string.Empty;
	}

}
}
