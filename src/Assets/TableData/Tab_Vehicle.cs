/*
 * A vehicle row keeps only its ID, parsed from the first tab-separated column and held by its
 * provider.
 */
using UnityEngine;

namespace Shark
{
public class Tab_VehicleProvider : DataInstance<Tab_Vehicle>
{
}

public class Tab_Vehicle : IDataUnit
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
