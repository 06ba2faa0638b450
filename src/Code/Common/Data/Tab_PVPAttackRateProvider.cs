/*
 * Names the DataInstance collection for Tab_PVPAttackRate rows; it adds no members of its own.
 */
namespace Shark
{
	public class Tab_PVPAttackRateProvider : DataInstance<Tab_PVPAttackRate>
	{
	}
}
