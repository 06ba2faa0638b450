/*
 * Specialises DataInstance for Tab_FindRewardBase records without adding any members.
 */
namespace Shark
{
	public class Tab_FindRewardBaseProvider : DataInstance<Tab_FindRewardBase>
	{
	}
}
