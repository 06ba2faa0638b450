/*
 * Declares a DataInstance provider for rows whose only parsed value is the leading tab-separated
 * Id.
 */
using UnityEngine;

namespace Shark
{
public class Tab_VipHaoLiProvider : DataInstance<Tab_VipHaoLi>
{
}

public class Tab_VipHaoLi : IDataUnit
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
