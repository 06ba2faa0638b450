/*
 * Parses a thirteen-column row into origin coordinates, fade start and duration times, colour
 * strings, a text size, a count, an animation name, gradient strings and a show flag, keyed by
 * DamageBoardTypeID in column 0. Load either parses everything at once or, under
 * DataProvider.IsDelayLoad, keeps the raw row and the key so that Init can parse columns 1 to 12
 * later.
 */
using System;
using System.Globalization;

namespace Shark
{
public class Tab_DamageBoardType : IDataUnit
{
	public int DamageBoardTypeID;
	public float OriginX;
	public float OriginY;
	public float FadeStartTime;
	public float FadeDurationTime;
	public string TextColor;
	public string OutlineColor;
	public float TextSize;
	public int MaxNum;
	public string AnimaName;
	public string GradientTop;
	public string GradientBottom;
	public bool NeedShow;
	private string dataRow = string.Empty;
	private bool mIsInit = false;
	
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			DamageBoardTypeID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
		else
		{
			string[] param = dataRow.Split('\t');
			DamageBoardTypeID = int.Parse(param[0]);
			OriginX = float.Parse(param[1], CultureInfo.InvariantCulture);
			OriginY = float.Parse(param[2], CultureInfo.InvariantCulture);
			FadeStartTime = float.Parse(param[3], CultureInfo.InvariantCulture);
			FadeDurationTime = float.Parse(param[4], CultureInfo.InvariantCulture);
			// Colour and gradient cells are stored as raw strings, and nothing here checks their
			// format.
			TextColor = param[5];
			OutlineColor = param[6];
			TextSize = float.Parse(param[7], CultureInfo.InvariantCulture);
			MaxNum = int.Parse(param[8]);
			AnimaName = param[9];
			GradientTop = param[10];
			GradientBottom = param[11];
			// The flag is true only when the upper-cased cell equals "TRUE", so "true" and "True"
			// count as true. Any other text, such as "1", "yes" or an empty cell, gives false
			// without throwing.
			NeedShow = param[12].ToUpper().Equals("TRUE") ? true : false;

			mIsInit = true;
		}
	}
	public int GetId(){ return DamageBoardTypeID;}
	private void Init()
	{
		string[] param = dataRow.Split('\t');
		OriginX = float.Parse(param[1], CultureInfo.InvariantCulture);
		OriginY = float.Parse(param[2], CultureInfo.InvariantCulture);
		FadeStartTime = float.Parse(param[3], CultureInfo.InvariantCulture);
		FadeDurationTime = float.Parse(param[4], CultureInfo.InvariantCulture);
		TextColor = param[5];
		OutlineColor = param[6];
		TextSize = float.Parse(param[7], CultureInfo.InvariantCulture);
		MaxNum = int.Parse(param[8]);
		AnimaName = param[9];
		GradientTop = param[10];
		GradientBottom = param[11];
		NeedShow = param[12].ToUpper().Equals("TRUE") ? true : false;

		mIsInit = true;
		dataRow = string.Empty;
	}

}
}
