/*
 * Specialises DataInstance for Tab_FittingBase records without adding any members.
 */
namespace Shark
{
	public class Tab_FittingBaseProvider : DataInstance<Tab_FittingBase>
	{
	}
}
