/*
 * Turns one tab-separated row into a story animation's settings: five boolean flags and a delay.
 * Load either parses all seven columns or, under DataProvider.IsDelayLoad, stores the row and
 * parses only the Id. Init can later parse columns 1 to 6 from the stored row and clear it.
 */
using System.Globalization;
namespace Shark
{
	public class Tab_StoryAnimation : IDataUnit
	{
		public int Id;
		public bool IsCanSkip;
		public float Delay;
		public bool IsReplay;
		public bool IsOccupationDiff;
		public bool IsEndBlood;
		public bool Skip;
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
			// Boolean cells match TRUE ignoring case, so anything else, including 1 or a blank
			// cell, reads as false; columns 3 to 6 use the same rule.
			IsCanSkip = columns[1].ToUpper().Equals("TRUE") ? true : false;
			// Delay uses the invariant culture, so a dot is the decimal separator on every locale.
			Delay = float.Parse(columns[2], CultureInfo.InvariantCulture);
			IsReplay = columns[3].ToUpper().Equals("TRUE") ? true : false;
			IsOccupationDiff = columns[4].ToUpper().Equals("TRUE") ? true : false;
			IsEndBlood = columns[5].ToUpper().Equals("TRUE") ? true : false;
			Skip = columns[6].ToUpper().Equals("TRUE") ? true : false;
			mIsInit = true;
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			IsCanSkip = columns[1].ToUpper().Equals("TRUE") ? true : false;
			Delay = float.Parse(columns[2], CultureInfo.InvariantCulture);
			IsReplay = columns[3].ToUpper().Equals("TRUE") ? true : false;
			IsOccupationDiff = columns[4].ToUpper().Equals("TRUE") ? true : false;
			IsEndBlood = columns[5].ToUpper().Equals("TRUE") ? true : false;
			Skip = columns[6].ToUpper().Equals("TRUE") ? true : false;
			mIsInit = true;
			dataRow = string.Empty;
		}
		
	}
}
