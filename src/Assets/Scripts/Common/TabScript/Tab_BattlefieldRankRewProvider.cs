/*
 * A DataInstance over Tab_BattlefieldRankRew rows, with no members of its own.
 */
namespace Shark {
	public class Tab_BattlefieldRankRewProvider : DataInstance<Tab_BattlefieldRankRew>
	{
	}
}
