/*
 * A DataInstance over Tab_BattlefieldCampLevelBuff rows, with no members of its own.
 */
namespace Shark {
	public class Tab_BattlefieldCampLevelBuffProvider : DataInstance<Tab_BattlefieldCampLevelBuff>
	{
	}
}
