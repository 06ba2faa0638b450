/*
 * Turns one tab-separated row of 12 columns into sound settings: a path, pan, volume, distance,
 * looping, delay and fade times, a follow-up sound id, a wait time and a scene music flag. Load
 * parses every column at once unless DataProvider.IsDelayLoad is set. In that case it keeps the
 * row and parses only the Id, and Init fills the remaining fields later and clears the stored row.
 */
using System.Globalization;
namespace Shark
{
	public class Tab_Sounds : IDataUnit
	{
		public int Id;
		public string FullPathName;
		public float PanLevel;
		public float Volume;
		public float MinDistance;
		public bool IsLoop;
		public float Delay;
		public float FadeInTime;
		public float FadeOutTime;
		public int NextSoundId;
		public int WaitTime;
		public bool IsSceneBGM;
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
				return;
			}
			
			string[] columns = dataRow.Split('\t');
			Id = int.Parse(columns[0]);
			FullPathName = columns[1];
			// Float columns use the invariant culture, so a value written as 0.75 reads the same
			// on every system locale.
			PanLevel = float.Parse(columns[2], CultureInfo.InvariantCulture);
			Volume = float.Parse(columns[3], CultureInfo.InvariantCulture);
			MinDistance = float.Parse(columns[4], CultureInfo.InvariantCulture);
			// Matches TRUE ignoring case: true or True give true, while 1, yes or a blank cell
			// give false; IsSceneBGM in column 11 follows the same rule.
			IsLoop = columns[5].ToUpper().Equals("TRUE") ? true : false;
			Delay = float.Parse(columns[6], CultureInfo.InvariantCulture);
			FadeInTime = float.Parse(columns[7], CultureInfo.InvariantCulture);
			FadeOutTime = float.Parse(columns[8], CultureInfo.InvariantCulture);
			// Integer columns use int.Parse, so a blank or non-numeric cell throws
			// FormatException.
			NextSoundId = int.Parse(columns[9]);
			WaitTime = int.Parse(columns[10]);
			IsSceneBGM = columns[11].ToUpper().Equals("TRUE") ? true : false;
			mIsInit = true;
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			FullPathName = columns[1];
			PanLevel = float.Parse(columns[2], CultureInfo.InvariantCulture);
			Volume = float.Parse(columns[3], CultureInfo.InvariantCulture);
			MinDistance = float.Parse(columns[4], CultureInfo.InvariantCulture);
			IsLoop = columns[5].ToUpper().Equals("TRUE") ? true : false;
			Delay = float.Parse(columns[6], CultureInfo.InvariantCulture);
			FadeInTime = float.Parse(columns[7], CultureInfo.InvariantCulture);
			FadeOutTime = float.Parse(columns[8], CultureInfo.InvariantCulture);
			NextSoundId = int.Parse(columns[9]);
			WaitTime = int.Parse(columns[10]);
			IsSceneBGM = columns[11].ToUpper().Equals("TRUE") ? true : false;
			mIsInit = true;
			dataRow = string.Empty;
		}
		
	}
}
