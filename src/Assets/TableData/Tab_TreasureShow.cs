/*
 * Treasure show rows keep only the integer parsed from the first tab-separated column, held by the
 * provider.
 */
using UnityEngine;

namespace Shark
{
public class Tab_TreasureShowProvider : DataInstance<Tab_TreasureShow>
{
}

public class Tab_TreasureShow : IDataUnit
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
