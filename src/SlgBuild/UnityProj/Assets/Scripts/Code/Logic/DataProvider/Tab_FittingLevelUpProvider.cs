/*
 * Specialises DataInstance for Tab_FittingLevelUp records without adding any members.
 */
namespace Shark
{
	public class Tab_FittingLevelUpProvider : DataInstance<Tab_FittingLevelUp>
	{
	}
}
