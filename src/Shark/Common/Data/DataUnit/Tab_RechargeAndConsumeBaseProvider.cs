/*
 * Binds the DataInstance base to Tab_RechargeAndConsumeBase rows, adding nothing else.
 */
namespace Shark
{
	public class Tab_RechargeAndConsumeBaseProvider : DataInstance<Tab_RechargeAndConsumeBase>
	{
	}
}
