/*
 * Parses a twenty-one-column row into a path, a delay, a parent name, position and rotation
 * offsets, a scale, a duration, a next id, a set of flags and a sound id, keyed by EffectID in
 * column 0. Load either fills every field from the split row or, under DataProvider.IsDelayLoad,
 * stores the row and reads only EffectID. Init then parses columns 1 to 20 from the stored row,
 * sets mIsInit and empties the stored text, so both paths end with the same field values.
 */
using System;
using System.Globalization;

namespace Shark
{
public class Tab_Effect : IDataUnit
{
	public int EffectID;
	public string Path;
	public float DelayTime;
	public bool IsDestroy;
	public string ParentName;
	public bool IsFellowOwner;
	public float PosX;
	public float PosY;
	public float PosZ;
	public float RotationX;
	public float RotationY;
	public float RotationZ;
	public float Scale;
	public float Duration;
	public int NextID;
	public bool BreakEffect;
	public bool IsRotateOwner;
	public bool IsRefCount;
	public bool DestroyOnBlood;
	public bool IsNeedMountOffset;
	public int Sound;
	private string dataRow = string.Empty;
	private bool mIsInit = false;
	
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			// Only the key is parsed here, so every other field keeps its default (null, 0 or
			// false) until Init runs.
			EffectID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
		else
		{
			string[] param = dataRow.Split('\t');
			EffectID = int.Parse(param[0]);
			Path = param[1];
			DelayTime = float.Parse(param[2], CultureInfo.InvariantCulture);
			// Boolean columns 3, 5 and 15–19 all follow one rule: the cell is upper-cased and
			// compared with "TRUE". So "true" gives true, and anything else, such as "1" or an
			// empty cell, gives false without throwing.
			IsDestroy = param[3].ToUpper().Equals("TRUE") ? true : false;
			ParentName = param[4];
			IsFellowOwner = param[5].ToUpper().Equals("TRUE") ? true : false;
			PosX = float.Parse(param[6], CultureInfo.InvariantCulture);
			PosY = float.Parse(param[7], CultureInfo.InvariantCulture);
			PosZ = float.Parse(param[8], CultureInfo.InvariantCulture);
			RotationX = float.Parse(param[9], CultureInfo.InvariantCulture);
			RotationY = float.Parse(param[10], CultureInfo.InvariantCulture);
			RotationZ = float.Parse(param[11], CultureInfo.InvariantCulture);
			Scale = float.Parse(param[12], CultureInfo.InvariantCulture);
			Duration = float.Parse(param[13], CultureInfo.InvariantCulture);
			// NextID and Sound are the only integer columns after the key. An empty or non-numeric
			// cell in either makes int.Parse throw FormatException and stops the parse partway
			// through.
			NextID = int.Parse(param[14]);
			BreakEffect = param[15].ToUpper().Equals("TRUE") ? true : false;
			IsRotateOwner = param[16].ToUpper().Equals("TRUE") ? true : false;
			IsRefCount = param[17].ToUpper().Equals("TRUE") ? true : false;
			DestroyOnBlood = param[18].ToUpper().Equals("TRUE") ? true : false;
			IsNeedMountOffset = param[19].ToUpper().Equals("TRUE") ? true : false;
			Sound = int.Parse(param[20]);

			mIsInit = true;
		}
	}
	public int GetId(){ return EffectID;}
	private void Init()
	{
		string[] param = dataRow.Split('\t');
		Path = param[1];
		DelayTime = float.Parse(param[2], CultureInfo.InvariantCulture);
		IsDestroy = param[3].ToUpper().Equals("TRUE") ? true : false;
		ParentName = param[4];
		IsFellowOwner = param[5].ToUpper().Equals("TRUE") ? true : false;
		PosX = float.Parse(param[6], CultureInfo.InvariantCulture);
		PosY = float.Parse(param[7], CultureInfo.InvariantCulture);
		PosZ = float.Parse(param[8], CultureInfo.InvariantCulture);
		RotationX = float.Parse(param[9], CultureInfo.InvariantCulture);
		RotationY = float.Parse(param[10], CultureInfo.InvariantCulture);
		RotationZ = float.Parse(param[11], CultureInfo.InvariantCulture);
		Scale = float.Parse(param[12], CultureInfo.InvariantCulture);
		Duration = float.Parse(param[13], CultureInfo.InvariantCulture);
		NextID = int.Parse(param[14]);
		BreakEffect = param[15].ToUpper().Equals("TRUE") ? true : false;
		IsRotateOwner = param[16].ToUpper().Equals("TRUE") ? true : false;
		IsRefCount = param[17].ToUpper().Equals("TRUE") ? true : false;
		DestroyOnBlood = param[18].ToUpper().Equals("TRUE") ? true : false;
		IsNeedMountOffset = param[19].ToUpper().Equals("TRUE") ? true : false;
		Sound = int.Parse(param[20]);

		mIsInit = true;
		dataRow = string.Empty;
	}

}
}
