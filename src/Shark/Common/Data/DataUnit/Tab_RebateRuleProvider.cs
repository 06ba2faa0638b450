/*
 * Binds the DataInstance base to Tab_RebateRule rows, adding nothing else.
 */
namespace Shark
{
	public class Tab_RebateRuleProvider : DataInstance<Tab_RebateRule>
	{
	}
}
