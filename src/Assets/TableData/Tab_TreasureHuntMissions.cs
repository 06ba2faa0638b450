/*
 * Each mission row keeps only its integer ID, read from the first tab-separated column, stored by
 * the provider.
 */
using UnityEngine;

namespace Shark
{
public class Tab_TreasureHuntMissionsProvider : DataInstance<Tab_TreasureHuntMissions>
{
}

public class Tab_TreasureHuntMissions : IDataUnit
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
