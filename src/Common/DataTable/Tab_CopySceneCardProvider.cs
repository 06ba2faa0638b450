/*
 * Builds a card record from one tab-separated row: an Id, a Name copied as raw text, and five
 * monster entries, each made of an ID and an X, Z and rotation value. The monster data goes into
 * four parallel lists that grow together, one entry per monster. Load parses the row immediately
 * or, with DataProvider.IsDelayLoad on, keeps it in dataRow and reads only Id. Init later performs
 * the same parse and drops the stored row.
 */
using System.Collections.Generic;
using System.Globalization;
namespace Shark
{
	public class Tab_CopySceneCard: IDataUnit
	{
		public int Id;
		
		public string Name;
		
		public List<int> MonsterIDList = new List<int>();
		
		public List<float> MonsterPosXList = new List<float>();
		
		public List<float> MonsterPosZList = new List<float>();
		
		public List<float> MonsterRotationList = new List<float>();
		
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad) {
				this.dataRow = dataRow;
				// Id comes from the text up to the first tab, so "7\t..." gives 7, and mIsInit is
				// left false.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] temp = dataRow.Split('\t');
			Id = int.Parse(temp[0]);
			// Name is taken as-is with no trimming, and is an empty string when the cell is blank.
			Name = temp[1];
			// Each monster uses four consecutive columns starting at 2: entry i reads ID, X, Z and
			// rotation from columns 2+4i to 5+4i. Entry 3 uses columns 14 to 17, and the row needs
			// at least 22 columns.
			MonsterIDList.Add(int.Parse(temp[2]));
			MonsterPosXList.Add(float.Parse(temp[3], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[4], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[5], CultureInfo.InvariantCulture));
			MonsterIDList.Add(int.Parse(temp[6]));
			MonsterPosXList.Add(float.Parse(temp[7], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[8], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[9], CultureInfo.InvariantCulture));
			MonsterIDList.Add(int.Parse(temp[10]));
			MonsterPosXList.Add(float.Parse(temp[11], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[12], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[13], CultureInfo.InvariantCulture));
			MonsterIDList.Add(int.Parse(temp[14]));
			MonsterPosXList.Add(float.Parse(temp[15], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[16], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[17], CultureInfo.InvariantCulture));
			MonsterIDList.Add(int.Parse(temp[18]));
			MonsterPosXList.Add(float.Parse(temp[19], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[20], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[21], CultureInfo.InvariantCulture));
			mIsInit = true;
		}

		private void Init()
		{
			// Same column layout as the eager branch of Load, minus column 0, which the delayed
			// Load already parsed into Id.
			string[] temp = dataRow.Split('\t');
			Name = temp[1];
			MonsterIDList.Add(int.Parse(temp[2]));
			MonsterPosXList.Add(float.Parse(temp[3], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[4], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[5], CultureInfo.InvariantCulture));
			MonsterIDList.Add(int.Parse(temp[6]));
			MonsterPosXList.Add(float.Parse(temp[7], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[8], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[9], CultureInfo.InvariantCulture));
			MonsterIDList.Add(int.Parse(temp[10]));
			MonsterPosXList.Add(float.Parse(temp[11], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[12], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[13], CultureInfo.InvariantCulture));
			MonsterIDList.Add(int.Parse(temp[14]));
			MonsterPosXList.Add(float.Parse(temp[15], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[16], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[17], CultureInfo.InvariantCulture));
			MonsterIDList.Add(int.Parse(temp[18]));
			MonsterPosXList.Add(float.Parse(temp[19], CultureInfo.InvariantCulture));
			MonsterPosZList.Add(float.Parse(temp[20], CultureInfo.InvariantCulture));
			MonsterRotationList.Add(float.Parse(temp[21], CultureInfo.InvariantCulture));
			mIsInit = true;
			// Emptied last, so the stored row is discarded only after parsing succeeds; a failed
			// parse leaves dataRow intact.
			dataRow = string.Empty;
		}
		
		public int GetId()
		{
			return Id;
		}
	}
	
	public class Tab_CopySceneCardProvider : DataInstance<Tab_CopySceneCard>
	{
	}
}
