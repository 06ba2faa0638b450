/*
 * Turns one tab-separated row into an Id and four integer fields. When DataProvider.IsDelayLoad is
 * set, Load stores the raw row and parses only the Id, and Init later parses the other columns and
 * then drops the row. The empty provider subclass binds this row type to DataInstance.
 */
using UnityEngine;
using System;

namespace Shark
{
	public class Tab_JiLingAttrPercentLevelUp : IDataUnit
	{
		public int Id;
		public int CostItemId;
		public int CostItemNum;
		public int AttrId;
		public int AddAttrPercent;
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses the text before the first tab. A row with no tab makes IndexOf return -1,
				// and Substring then throws.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] bits = dataRow.Split('\t');
				Id = int.Parse(bits[0]);
				CostItemId = int.Parse(bits[1]);
				CostItemNum = int.Parse(bits[2]);
				AttrId = int.Parse(bits[3]);
				AddAttrPercent = int.Parse(bits[4]);
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Skips bits[0] because the deferred branch of Load has already set Id. Clearing dataRow
		/// afterwards means a second call would split an empty string and fail on bits[1].
		/// </summary>
		void Init()
		{
			string[] bits = dataRow.Split('\t');
			CostItemId = int.Parse(bits[1]);
			CostItemNum = int.Parse(bits[2]);
			AttrId = int.Parse(bits[3]);
			AddAttrPercent = int.Parse(bits[4]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	};
  
	public class Tab_JiLingAttrPercentLevelUpProvider : DataInstance<Tab_JiLingAttrPercentLevelUp>
	{
	}
}
