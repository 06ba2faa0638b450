/*
 * Parses a tab-separated row into Id, an integer BaseChance and a float CrushingDamage. Load does
 * this fully, or under delay load keeps the row for Init and reads only Id up front.
 */
using System.Globalization;
namespace Shark
{
	public class Tab_CrushingBlow: IDataUnit
	{
		public int Id;
		
		public int BaseChance;
		
		public float CrushingDamage;
		
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad) {
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] temp = dataRow.Split('\t');
			Id = int.Parse(temp[0]);
			BaseChance = int.Parse(temp[1]);
			// InvariantCulture makes '.' the decimal separator whatever the machine's locale.
			CrushingDamage = float.Parse(temp[2], CultureInfo.InvariantCulture);
			mIsInit = true;
		}

		private void Init()
		{
			string[] temp = dataRow.Split('\t');
			BaseChance = int.Parse(temp[1]);
			CrushingDamage = float.Parse(temp[2], CultureInfo.InvariantCulture);
			mIsInit = true;
			dataRow = string.Empty;
		}
		
		public int GetId()
		{
			return Id;
		}
	}
	
	public class Tab_CrushingBlowProvider : DataInstance<Tab_CrushingBlow>
	{
	}
}
