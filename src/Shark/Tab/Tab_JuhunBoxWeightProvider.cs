namespace Shark
{
	/// <summary>
	/// Supplies DataInstance with the Tab_JuhunBoxWeight row type; it adds no members.
	/// </summary>
	public class Tab_JuhunBoxWeightProvider : DataInstance<Tab_JuhunBoxWeight>
	{
	}
}
