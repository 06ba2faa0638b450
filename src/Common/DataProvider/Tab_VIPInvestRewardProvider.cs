/*
 * Declares a DataInstance provider for rows whose only parsed value is the leading tab-separated
 * integer Id.
 */
using UnityEngine;

namespace Shark
{
public class Tab_VIPInvestRewardProvider : DataInstance<Tab_VIPInvestReward>
{
}

public class Tab_VIPInvestReward : IDataUnit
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
