/*
 * Binds the DataInstance base to Tab_RevivePrice rows, adding nothing else.
 */
namespace Shark
{
	public class Tab_RevivePriceProvider : DataInstance<Tab_RevivePrice>
	{
	}
}
