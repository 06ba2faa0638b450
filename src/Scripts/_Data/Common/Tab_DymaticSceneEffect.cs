/*
 * Parses a twelve-column row into a path, a distance, a rate, a scene id, a position, a facing, a
 * vertical angle, a scale and a default-show flag, keyed by column 0. Load either parses
 * everything at once or, under DataProvider.IsDelayLoad, stores the raw row and the key. Init then
 * parses columns 1 to 11 and clears the stored row.
 */
using System;
using System.Globalization;

namespace Shark
{
public class Tab_DymaticSceneEffect : IDataUnit
{
	public int Id;
	public string Path;
	public int Distance;
	public int Rate;
	public int WSSceneID;
	public float PosX;
	public float PosY;
	public float PosZ;
	public float FaceDir;
	public float UpOrDownAngle;
	public float Scale;
	public bool IsDefaultShow;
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
			Path = param[1];
			// Distance and Rate are integer columns, while the position, angles and Scale are
			// invariant-culture floats. A cell like "2.5" is therefore accepted only from column 5
			// on.
			Distance = int.Parse(param[2]);
			Rate = int.Parse(param[3]);
			WSSceneID = int.Parse(param[4]);
			PosX = float.Parse(param[5], CultureInfo.InvariantCulture);
			PosY = float.Parse(param[6], CultureInfo.InvariantCulture);
			PosZ = float.Parse(param[7], CultureInfo.InvariantCulture);
			FaceDir = float.Parse(param[8], CultureInfo.InvariantCulture);
			UpOrDownAngle = float.Parse(param[9], CultureInfo.InvariantCulture);
			Scale = float.Parse(param[10], CultureInfo.InvariantCulture);
			// The flag is true only for a cell that reads "TRUE" in any letter case. Any other
			// text, including "1", gives false.
			IsDefaultShow = param[11].ToUpper().Equals("TRUE") ? true : false;

			mIsInit = true;
		}
	}
	public int GetId(){ return Id;}
	private void Init()
	{
		string[] param = dataRow.Split('\t');
		Path = param[1];
		Distance = int.Parse(param[2]);
		Rate = int.Parse(param[3]);
		WSSceneID = int.Parse(param[4]);
		PosX = float.Parse(param[5], CultureInfo.InvariantCulture);
		PosY = float.Parse(param[6], CultureInfo.InvariantCulture);
		PosZ = float.Parse(param[7], CultureInfo.InvariantCulture);
		FaceDir = float.Parse(param[8], CultureInfo.InvariantCulture);
		UpOrDownAngle = float.Parse(param[9], CultureInfo.InvariantCulture);
		Scale = float.Parse(param[10], CultureInfo.InvariantCulture);
		IsDefaultShow = param[11].ToUpper().Equals("TRUE") ? true : false;

		mIsInit = true;
		dataRow = string.Empty;
	}

}
}
