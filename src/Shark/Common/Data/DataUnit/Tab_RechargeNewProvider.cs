/*
 * Binds the DataInstance base to Tab_RechargeNew rows, adding nothing else.
 */
namespace Shark
{
	public class Tab_RechargeNewProvider : DataInstance<Tab_RechargeNew>
	{
	}
}
