/*
 * Each row keeps only the integer ID from its first tab-separated column, stored through the
 * generic provider.
 */
using UnityEngine;

namespace Shark
{
public class Tab_VipEnjoyGiftProvider : DataInstance<Tab_VipEnjoyGift>
{
}

public class Tab_VipEnjoyGift : IDataUnit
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
