/*
 * Turns one four-column tab-separated row of the RebateRule table into Id, MinimumRecharge,
 * TopUpRecharge and Ceiling. Under DataProvider.IsDelayLoad, Load keeps the row and reads only Id,
 * leaving the other three at zero until Init parses them.
 */
using _HotfixScripts.Scripts.Data;
using System;
namespace Shark
{
	public class Tab_RebateRule : IDataUnit
	{
		public int Id;
		public int MinimumRecharge;
		public int TopUpRecharge;
		public int Ceiling;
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
				MinimumRecharge = int.Parse(array[1]);
				TopUpRecharge = int.Parse(array[2]);
				Ceiling = int.Parse(array[3]);
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return Id;
		}
		private void Init()
		{
			string[] array = dataRow.Split('\t');
			MinimumRecharge = int.Parse(array[1]);
			TopUpRecharge = int.Parse(array[2]);
			Ceiling = int.Parse(array[3]);
			mIsInit = true;
			// Frees the kept row after parsing.
			dataRow = string.Empty;
		}
	}
}
