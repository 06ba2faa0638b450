/*
 * Binds the DataInstance base to Tab_RechargeGift rows, adding nothing else.
 */
namespace Shark
{
	public class Tab_RechargeGiftProvider : DataInstance<Tab_RechargeGift>
	{
	}
}
