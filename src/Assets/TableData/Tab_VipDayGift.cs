/*
 * Daily gift rows parse just the integer ID in the first tab-separated column; the provider
 * collects these records.
 */
using UnityEngine;

namespace Shark
{
public class Tab_VipDayGiftProvider : DataInstance<Tab_VipDayGift>
{
}

public class Tab_VipDayGift : IDataUnit
{
	public int Id = 0;

	public void Load(string dataRow)
	{
		Id = int.Parse(dataRow.Split('\t')[0]);
	}

	public int GetId()
	{
		return Id;
	}
}
}
