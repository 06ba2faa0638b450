/*
 * Tab_Treasure keeps only the integer ID from a row's first tab-separated column, served through
 * its provider.
 */
using UnityEngine;

namespace Shark
{
public class Tab_TreasureProvider : DataInstance<Tab_Treasure>
{
}

public class Tab_Treasure : IDataUnit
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
