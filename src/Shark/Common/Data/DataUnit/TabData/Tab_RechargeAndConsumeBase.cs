/*
 * Turns one two-column tab-separated row into ID and RewardMD. Under DataProvider.IsDelayLoad,
 * Load reads only ID and keeps the row, so RewardMD stays zero until Init parses column 1 and
 * clears the row.
 */
using _HotfixScripts.Scripts.Data;
using System;
namespace Shark
{
	public class Tab_RechargeAndConsumeBase : IDataUnit
	{
		public int ID;
		public int RewardMD;
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				ID = int.Parse(array[0]);
				RewardMD = int.Parse(array[1]);
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			string[] array = dataRow.Split('\t');
			RewardMD = int.Parse(array[1]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
