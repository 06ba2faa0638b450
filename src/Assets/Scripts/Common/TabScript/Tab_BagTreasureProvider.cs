/*
 * A DataInstance over Tab_BagTreasure rows, with no members of its own.
 */
namespace Shark {
	public class Tab_BagTreasureProvider : DataInstance<Tab_BagTreasure>
	{
	}
}
