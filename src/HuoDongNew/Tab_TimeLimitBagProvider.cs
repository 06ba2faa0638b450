/*
 * Parses an 18-column tab-separated row into a bag record: opening rules, two prices, five
 * rewards, a mail ID and two sprite names. Load parses eagerly unless DataProvider.IsDelayLoad is
 * set. In that case it stores the row with its ID, and the private Init fills the rest and empties
 * the stored row.
 */
namespace Shark
{
	public class Tab_TimeLimitBag : IDataUnit
	{
		public int ID;
		public int OpenType;
		public int OpenServerDay;
		public int BagPrice;
		public int BagMaxPrice;
		/// <summary>
		/// Reward k (0–4) takes its ID from column 5+2k and its count from column 6+2k, so reward 3
		/// is columns 11 and 12. RewardCountList holds the count at the same index.
		/// </summary>
		public System.Collections.Generic.List<int> RewardIDList = new System.Collections.Generic.List<int>();
		public System.Collections.Generic.List<int> RewardCountList = new System.Collections.Generic.List<int>();
		public int MailId;
		public string TabSprite;
		public string DesSprite;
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
				string[] splits = dataRow.Split(new char[]{'\t'});
				ID = int.Parse(splits[0]);
				OpenType = int.Parse(splits[1]);
				OpenServerDay = int.Parse(splits[2]);
				BagPrice = int.Parse(splits[3]);
				BagMaxPrice = int.Parse(splits[4]);
				// ID and count alternate in the row, so the two lists are added to in step and
				// stay the same length.
				RewardIDList.Add(int.Parse(splits[5]));
				RewardCountList.Add(int.Parse(splits[6]));
				RewardIDList.Add(int.Parse(splits[7]));
				RewardCountList.Add(int.Parse(splits[8]));
				RewardIDList.Add(int.Parse(splits[9]));
				RewardCountList.Add(int.Parse(splits[10]));
				RewardIDList.Add(int.Parse(splits[11]));
				RewardCountList.Add(int.Parse(splits[12]));
				RewardIDList.Add(int.Parse(splits[13]));
				RewardCountList.Add(int.Parse(splits[14]));
				// MailId and the sprite names come after the five reward pairs, at columns 15, 16
				// and 17.
				MailId = int.Parse(splits[15]);
				TabSprite = splits[16];
				DesSprite = splits[17];
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			string[] splits = dataRow.Split(new char[]{'\t'});
			OpenType = int.Parse(splits[1]);
			OpenServerDay = int.Parse(splits[2]);
			BagPrice = int.Parse(splits[3]);
			BagMaxPrice = int.Parse(splits[4]);
			RewardIDList.Add(int.Parse(splits[5]));
			RewardCountList.Add(int.Parse(splits[6]));
			RewardIDList.Add(int.Parse(splits[7]));
			RewardCountList.Add(int.Parse(splits[8]));
			RewardIDList.Add(int.Parse(splits[9]));
			RewardCountList.Add(int.Parse(splits[10]));
			RewardIDList.Add(int.Parse(splits[11]));
			RewardCountList.Add(int.Parse(splits[12]));
			RewardIDList.Add(int.Parse(splits[13]));
			RewardCountList.Add(int.Parse(splits[14]));
			MailId = int.Parse(splits[15]);
			TabSprite = splits[16];
			DesSprite = splits[17];
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	public class Tab_TimeLimitBagProvider : DataInstance<Tab_TimeLimitBag> 
	{
	
	}
}
