/*
 * Names the DataInstance collection for Tab_PowerSuppression rows; it adds no members of its own.
 */
namespace Shark
{
	public class Tab_PowerSuppressionProvider : DataInstance<Tab_PowerSuppression>
	{
	}
}
