/*
 * Turns one tab-separated row into an Id and two timing floats. Load either parses all three
 * columns at once or, under DataProvider.IsDelayLoad, keeps the row and parses only the Id. Init
 * can later parse the two floats from that stored row and clear it.
 */
using System.Globalization;
namespace Shark
{
	public class Tab_SkillCamAnim : IDataUnit
	{
		public int Id;
		public float TotalTime;
		public float DelayTime;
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
			// The invariant culture makes 0.5 parse as one half even where the system locale uses
			// a comma as the decimal separator.
			TotalTime = float.Parse(columns[1], CultureInfo.InvariantCulture);
			DelayTime = float.Parse(columns[2], CultureInfo.InvariantCulture);
			mIsInit = true;
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			TotalTime = float.Parse(columns[1], CultureInfo.InvariantCulture);
			DelayTime = float.Parse(columns[2], CultureInfo.InvariantCulture);
			mIsInit = true;
			dataRow = string.Empty;
		}
		
	}
}
