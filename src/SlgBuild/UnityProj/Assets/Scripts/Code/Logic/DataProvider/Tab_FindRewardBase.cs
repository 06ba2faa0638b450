/*
 * Parses one tab-separated row into a reward-find entry holding costs, ratios, VIP data, gold item
 * costs and two lists of three ids or parameters. The columns are not grouped by type. The three
 * ActicityBaseIDList entries sit at columns 2 to 4, between Name and IsGuild, and ParamList sits
 * at columns 15 to 17, before Ratio. Load parses everything or, when DataProvider.IsDelayLoad
 * holds, keeps the row and parses only ID for Init to complete.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
namespace Shark
{
	public class Tab_FindRewardBase : IDataUnit
	{
		public int ID;

		public string Name;

		public bool IsGuild;

		public int Time;

		public int VIPId;

		public int LowCost;

		public float LowRatio;

		public int HighCost;

		public float HighRatio;

		public int MDId;

		public int VipMDId;

		public int FindType;

		public int Ratio;

		public bool IsVIP;

		public int HighGoldItemId;

		public int HighGoldItemCount;

		public int LowGoldItemId;

		public int LowGoldItemCount;

		public int AddYuanShenExpIndex;

		/// <summary>
		/// Holds columns 2, 3 and 4 in that order, so index 0 comes from column 2.
		/// </summary>
		public List<int> ActicityBaseIDList = new List<int>();

		/// <summary>
		/// Holds columns 15 to 17; values are appended, not replaced, on each parse.
		/// </summary>
		public List<int> ParamList = new List<int>();

		private string dataRow = string.Empty;

		private bool mIsInit;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\u0009')));
			}
			else
			{
				string[] array = dataRow.Split('\u0009');
				ID = int.Parse(array[0]);
				Name = array[1];
				ActicityBaseIDList.Add(int.Parse(array[2]));
				ActicityBaseIDList.Add(int.Parse(array[3]));
				ActicityBaseIDList.Add(int.Parse(array[4]));
				// Any text other than 'TRUE' in any letter case yields false, so '1' or 'yes'
				// count as false.
				IsGuild = ((array[5].ToUpper() == "TRUE") ? true : false);
				Time = int.Parse(array[6]);
				VIPId = int.Parse(array[7]);
				LowCost = int.Parse(array[8]);
				// Parsed with InvariantCulture, so '1.5' gives 1.5 under any device locale, while
				// the int columns use the current culture.
				LowRatio = float.Parse(array[9], CultureInfo.InvariantCulture);
				HighCost = int.Parse(array[10]);
				HighRatio = float.Parse(array[11], CultureInfo.InvariantCulture);
				MDId = int.Parse(array[12]);
				VipMDId = int.Parse(array[13]);
				FindType = int.Parse(array[14]);
				ParamList.Add(int.Parse(array[15]));
				ParamList.Add(int.Parse(array[16]));
				ParamList.Add(int.Parse(array[17]));
				Ratio = int.Parse(array[18]);
				IsVIP = ((array[19].ToUpper() == "TRUE") ? true : false);
				HighGoldItemId = int.Parse(array[20]);
				HighGoldItemCount = int.Parse(array[21]);
				LowGoldItemId = int.Parse(array[22]);
				LowGoldItemCount = int.Parse(array[23]);
				AddYuanShenExpIndex = int.Parse(array[24]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Parses columns 1 to 24 of the stored row, leaving ID as Load set it, then empties the
		/// row.
		/// </summary>
		private void Init()
		{
			string[] array = dataRow.Split('\u0009');
			Name = array[1];
			ActicityBaseIDList.Add(int.Parse(array[2]));
			ActicityBaseIDList.Add(int.Parse(array[3]));
			ActicityBaseIDList.Add(int.Parse(array[4]));
			IsGuild = ((array[5].ToUpper() == "TRUE") ? true : false);
			Time = int.Parse(array[6]);
			VIPId = int.Parse(array[7]);
			LowCost = int.Parse(array[8]);
			LowRatio = float.Parse(array[9], CultureInfo.InvariantCulture);
			HighCost = int.Parse(array[10]);
			HighRatio = float.Parse(array[11], CultureInfo.InvariantCulture);
			MDId = int.Parse(array[12]);
			VipMDId = int.Parse(array[13]);
			FindType = int.Parse(array[14]);
			ParamList.Add(int.Parse(array[15]));
			ParamList.Add(int.Parse(array[16]));
			ParamList.Add(int.Parse(array[17]));
			Ratio = int.Parse(array[18]);
			IsVIP = ((array[19].ToUpper() == "TRUE") ? true : false);
			HighGoldItemId = int.Parse(array[20]);
			HighGoldItemCount = int.Parse(array[21]);
			LowGoldItemId = int.Parse(array[22]);
			LowGoldItemCount = int.Parse(array[23]);
			AddYuanShenExpIndex = int.Parse(array[24]);
			mIsInit = true;
			this.dataRow = string.Empty;
		}
	}
}
