/*
 * Names the DataInstance collection for Tab_PVEAttackRate rows; it adds no members of its own.
 */
namespace Shark
{
	public class Tab_PVEAttackRateProvider : DataInstance<Tab_PVEAttackRate>
	{
	}
}
