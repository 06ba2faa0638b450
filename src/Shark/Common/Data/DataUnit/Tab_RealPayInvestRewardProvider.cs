/*
 * Binds the DataInstance base to Tab_RealPayInvestReward rows, adding nothing else.
 */
namespace Shark
{
	public class Tab_RealPayInvestRewardProvider : DataInstance<Tab_RealPayInvestReward>
	{
	}
}
