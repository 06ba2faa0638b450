/*
 * Turns one tab-separated row into an ID, a Name and five integer columns. Load parses all of it
 * at once, or, when DataProvider.IsDelayLoad is set, just the ID, and Init parses the rest from
 * the stored row.
 */
using UnityEngine;
using System;

namespace Shark
{
	public class Tab_JiYiBase : IDataUnit
	{
		public int ID;
		public string Name;
		public int Time;
		public int QuestCount;
		public int LimitFinger;
		public int Reward;
		public int RewardNumber;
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
				string[] bits = dataRow.Split('\t');
				ID = int.Parse(bits[0]);
				// Name is the raw cell text. Columns 2 to 6 must all parse as integers.
				Name = bits[1];
				Time = int.Parse(bits[2]);
				QuestCount = int.Parse(bits[3]);
				LimitFinger = int.Parse(bits[4]);
				Reward = int.Parse(bits[5]);
				RewardNumber = int.Parse(bits[6]);
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}

		void Init()
		{
			// Starts at column 1 because the ID came from the prefix parse in Load. After Init,
			// dataRow is emptied and cannot be parsed again.
			string[] bits = dataRow.Split('\t');
			Name = bits[1];
			Time = int.Parse(bits[2]);
			QuestCount = int.Parse(bits[3]);
			LimitFinger = int.Parse(bits[4]);
			Reward = int.Parse(bits[5]);
			RewardNumber = int.Parse(bits[6]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	};
  
	public class Tab_JiYiBaseProvider : DataInstance<Tab_JiYiBase>
	{
	}
}
