/*
 * A DataInstance over Tab_BattlefieldCollectionRew rows, with no members of its own.
 */
namespace Shark {
	public class Tab_BattlefieldCollectionRewProvider : DataInstance<Tab_BattlefieldCollectionRew>
	{
	}
}
