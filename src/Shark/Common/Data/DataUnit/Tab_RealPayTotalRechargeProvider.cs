/*
 * Binds the DataInstance base to Tab_RealPayTotalRecharge rows, adding nothing else.
 */
namespace Shark
{
	public class Tab_RealPayTotalRechargeProvider : DataInstance<Tab_RealPayTotalRecharge>
	{
	}
}
