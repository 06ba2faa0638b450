/*
 * Turns one tab-separated row of the RealmPracticeLevelUp table into a cost item, its count and
 * four attribute id/value pairs. Under DataProvider.IsDelayLoad, Load keeps the raw row and reads
 * only Id, and Init later splits it to fill the rest; otherwise Load parses all 14 columns at
 * once.
 */
using _HotfixScripts.Scripts.Data;
using System;
using System.Collections.Generic;
namespace Shark
{
	public class Tab_RealmPracticeLevelUp : IDataUnit
	{
		public int Id;
		public int BreakThrough;
		public int Layer;
		public int Steps;
		public int CostItemId;
		public int CostItemCount;
		public List<int> AttrIdList = new List<int>();
		public List<int> AttrValueList = new List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				Id = int.Parse(array[0]);
				BreakThrough = int.Parse(array[1]);
				Layer = int.Parse(array[2]);
				Steps = int.Parse(array[3]);
				CostItemId = int.Parse(array[4]);
				CostItemCount = int.Parse(array[5]);
				// Columns 6 to 13 alternate attribute id and value, so AttrIdList[i] pairs with
				// AttrValueList[i]; cells 6 = 1 and 7 = 50 make index 0 attribute 1 with value 50.
				AttrIdList.Add(int.Parse(array[6]));
				AttrValueList.Add(int.Parse(array[7]));
				AttrIdList.Add(int.Parse(array[8]));
				AttrValueList.Add(int.Parse(array[9]));
				AttrIdList.Add(int.Parse(array[10]));
				AttrValueList.Add(int.Parse(array[11]));
				AttrIdList.Add(int.Parse(array[12]));
				AttrValueList.Add(int.Parse(array[13]));
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return Id;
		}
		private void Init()
		{
			// Starts at column 1, since Id came from the delayed Load.
			string[] array = dataRow.Split('\t');
			BreakThrough = int.Parse(array[1]);
			Layer = int.Parse(array[2]);
			Steps = int.Parse(array[3]);
			CostItemId = int.Parse(array[4]);
			CostItemCount = int.Parse(array[5]);
			AttrIdList.Add(int.Parse(array[6]));
			AttrValueList.Add(int.Parse(array[7]));
			AttrIdList.Add(int.Parse(array[8]));
			AttrValueList.Add(int.Parse(array[9]));
			AttrIdList.Add(int.Parse(array[10]));
			AttrValueList.Add(int.Parse(array[11]));
			AttrIdList.Add(int.Parse(array[12]));
			AttrValueList.Add(int.Parse(array[13]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
