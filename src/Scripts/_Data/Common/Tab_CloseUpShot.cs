/*
 * Reads one eleven-column, tab-separated row into an animation id, a time, a position, a rotation,
 * a distance and a FOV, keyed by the integer in column 0. When DataProvider.IsDelayLoad is set,
 * Load keeps the raw row and parses only that key, and Init later parses columns 1 to 10 and drops
 * the kept text. Otherwise Load parses every column at once.
 */
using System;
using System.Globalization;

namespace Shark
{
public class Tab_CloseUpShot : IDataUnit
{
	public int Id;
	public int AnimationID;
	public int Time;
	public float PosX;
	public float PosY;
	public float PosZ;
	public float RotX;
	public float RotY;
	public float RotZ;
	public float Distance;
	public float FOV;
	private string dataRow = string.Empty;
	private bool mIsInit = false;
	
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
		else
		{
			string[] param = dataRow.Split('\t');
			Id = int.Parse(param[0]);
			AnimationID = int.Parse(param[1]);
			Time = int.Parse(param[2]);
			// Floats are parsed with InvariantCulture, so a cell "2.5" gives 2.5 even under a
			// system locale that uses a comma as the decimal separator.
			PosX = float.Parse(param[3], CultureInfo.InvariantCulture);
			PosY = float.Parse(param[4], CultureInfo.InvariantCulture);
			PosZ = float.Parse(param[5], CultureInfo.InvariantCulture);
			RotX = float.Parse(param[6], CultureInfo.InvariantCulture);
			RotY = float.Parse(param[7], CultureInfo.InvariantCulture);
			RotZ = float.Parse(param[8], CultureInfo.InvariantCulture);
			Distance = float.Parse(param[9], CultureInfo.InvariantCulture);
			FOV = float.Parse(param[10], CultureInfo.InvariantCulture);

			mIsInit = true;
		}
	}
	public int GetId(){ return Id;}
	private void Init()
	{
		string[] param = dataRow.Split('\t');
		AnimationID = int.Parse(param[1]);
		Time = int.Parse(param[2]);
		PosX = float.Parse(param[3], CultureInfo.InvariantCulture);
		PosY = float.Parse(param[4], CultureInfo.InvariantCulture);
		PosZ = float.Parse(param[5], CultureInfo.InvariantCulture);
		RotX = float.Parse(param[6], CultureInfo.InvariantCulture);
		RotY = float.Parse(param[7], CultureInfo.InvariantCulture);
		RotZ = float.Parse(param[8], CultureInfo.InvariantCulture);
		Distance = float.Parse(param[9], CultureInfo.InvariantCulture);
		FOV = float.Parse(param[10], CultureInfo.InvariantCulture);

		mIsInit = true;
		// Emptying the kept row after parsing leaves the fields as the only copy of the values.
		dataRow = string.Empty;
	}

}
}
