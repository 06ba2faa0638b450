/*
 * Shop item rows keep just the integer ID from their first tab-separated column; the provider
 * holds these records.
 */
using UnityEngine;

namespace Shark
{
public class Tab_TreasureHuntShopItemProvider : DataInstance<Tab_TreasureHuntShopItem>
{
}

public class Tab_TreasureHuntShopItem : IDataUnit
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
