/*
 * Parses one tab-separated row into an equipment record: item cost, an attribute id and value, two
 * rates, a fail level, a currency cost and a passive skill id, in column order 0 to 10. With
 * DataProvider.IsDelayLoad set, Load stores the row and parses only Id; Init parses the rest later
 * and clears the stored row.
 */
using System;
namespace Shark
{
	public class Tab_EquipZhuHun : IDataUnit
	{
		public int Id;

		public int ItemId;

		public int ItemCount;

		public int AttrId;

		public int AttrValue;

		public int LevelUpRate;

		public int ClientLevelUpRate;

		public int FailLevel;

		public int MoneyType;

		public int MoneyCost;

		public int PassiveSkillId;

		private string dataRow = string.Empty;

		private bool mIsInit;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// A row with no tab makes Substring throw, because IndexOf returns -1.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\u0009')));
			}
			else
			{
				string[] array = dataRow.Split('\u0009');
				Id = int.Parse(array[0]);
				ItemId = int.Parse(array[1]);
				ItemCount = int.Parse(array[2]);
				AttrId = int.Parse(array[3]);
				AttrValue = int.Parse(array[4]);
				LevelUpRate = int.Parse(array[5]);
				ClientLevelUpRate = int.Parse(array[6]);
				FailLevel = int.Parse(array[7]);
				MoneyType = int.Parse(array[8]);
				MoneyCost = int.Parse(array[9]);
				PassiveSkillId = int.Parse(array[10]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		private void Init()
		{
			string[] array = dataRow.Split('\u0009');
			ItemId = int.Parse(array[1]);
			ItemCount = int.Parse(array[2]);
			AttrId = int.Parse(array[3]);
			AttrValue = int.Parse(array[4]);
			LevelUpRate = int.Parse(array[5]);
			ClientLevelUpRate = int.Parse(array[6]);
			FailLevel = int.Parse(array[7]);
			MoneyType = int.Parse(array[8]);
			MoneyCost = int.Parse(array[9]);
			PassiveSkillId = int.Parse(array[10]);
			mIsInit = true;
			this.dataRow = string.Empty;
		}
	}
}
