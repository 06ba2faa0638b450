/*
 * Parses one tab-separated PhotoEffect row of fourteen columns into Tab_PhotoEffect, and declares
 * a provider type with no members of its own, bound through DataInstance. The row holds name and
 * icon strings, an EffectID, six float values from Temperature to Contrast, and a SortId. Load
 * parses everything at once, or, when delay loading is on, reads only the ID and leaves the
 * remaining fields for Init.
 */
namespace Shark
{

public class Tab_PhotoEffect : IDataUnit
{
	public int ID;
	public string Name;
	public string IconPath;
	public int EffectID;
	public string BtnBgIconName;
	public string PhotoEffectName;
	public string BtnLabelColor;
	public float Temperature;
	public float Tint;
	public float HueShift;
	public float Saturation;
	public float Brightness;
	public float Contrast;
	public int SortId;
	
 	public void Load(string dataRow)
	{
		if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf ('\t')));
		}
		else
		{
			string[] elements = dataRow.Split('\t');
			ID = int.Parse(elements[0]);
			Name = (elements[1]);
			IconPath = (elements[2]);
			EffectID = int.Parse(elements[3]);
			BtnBgIconName = (elements[4]);
			PhotoEffectName = (elements[5]);
			// BtnLabelColor is kept as the raw cell text; nothing here turns it into a colour
			// value.
			BtnLabelColor = (elements[6]);
			// Columns 7 to 12 go through float.Parse, which reads them in the current culture's
			// number format. An empty cell throws FormatException.
			Temperature = float.Parse (elements[7]);
			Tint = float.Parse (elements[8]);
			HueShift = float.Parse (elements[9]);
			Saturation = float.Parse (elements[10]);
			Brightness = float.Parse (elements[11]);
			Contrast = float.Parse (elements[12]);
			SortId = int.Parse(elements[13]);
			mIsInit = true;
		}
	}
	
  	public int GetId()
	{
		return ID;
	}

	private void Init()
	{
		string[] elements = dataRow.Split('\t');
		Name = (elements[1]);
		IconPath = (elements[2]);
		EffectID = int.Parse(elements[3]);
		BtnBgIconName = (elements[4]);
		PhotoEffectName = (elements[5]);
		BtnLabelColor = (elements[6]);
		Temperature = float.Parse (elements[7]);
		Tint = float.Parse (elements[8]);
		HueShift = float.Parse (elements[9]);
		Saturation = float.Parse (elements[10]);
		Brightness = float.Parse (elements[11]);
		Contrast = float.Parse (elements[12]);
		SortId = int.Parse(elements[13]);
		mIsInit = true;
		dataRow = string.Empty;
	}
	
	private string dataRow = string.Empty;
	private bool mIsInit = false;

};

public class Tab_PhotoEffectProvider : DataInstance<Tab_PhotoEffect>
{
}

}
